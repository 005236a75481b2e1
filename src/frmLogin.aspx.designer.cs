// Control fields of frmLogin.aspx.

public partial class frmLogin
{
    protected global::System.Web.UI.WebControls.TextBox txtLoginName;
    protected global::System.Web.UI.WebControls.TextBox txtPassword;
    protected global::System.Web.UI.WebControls.Button btnLogin;
    protected global::System.Web.UI.WebControls.Label lblMessage;
}
