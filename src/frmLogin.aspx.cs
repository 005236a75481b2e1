using System;
using System.Data;

public partial class frmLogin : System.Web.UI.Page
{
    AccessDB dbobj = new AccessDB();

    # region btnLogin_Click()
    /// <summary>
    /// Looks the login name and password up in the Users table. On a match, stores the user's id
    /// and role in the session, which the dashboard checks, and goes on to the dashboard.
    /// </summary>
    protected void btnLogin_Click(object sender, EventArgs e)
    {
        DataSet Dset = new DataSet();

        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(2);
        dbobj.dbManager.AddParameters(0, "@LoginName", txtLoginName.Text, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(1, "@Password", txtPassword.Text, ParameterDirection.Input);
        Dset = dbobj.dbManager.ExecuteDataSet(CommandType.Text, "SELECT UserId, UserRole FROM Users WHERE LoginName = @LoginName AND Password = SHA2(@Password, 256)");
        if (Dset.Tables[0].Rows.Count != 0)
        {
            Session["UserId"] = Dset.Tables[0].Rows[0]["UserId"];
            Session["UserRole"] = Dset.Tables[0].Rows[0]["UserRole"];
            Response.Redirect("~/Report_Mis_Dashboard.aspx");
        }
        lblMessage.Text = "Login failed: wrong login name or password.";
    }
    # endregion
}
