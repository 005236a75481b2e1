// Control fields of Report_Mis_Dashboard.aspx, one per control that the code-behind uses.

public partial class Report_Mis_Dashboard
{
    protected global::System.Web.UI.WebControls.DropDownList drpYear;
    protected global::WebChart.ChartControl chartInvoice;
    protected global::System.Web.UI.WebControls.TextBox txtfromdate;
    protected global::System.Web.UI.WebControls.TextBox txttodate;
    protected global::System.Web.UI.WebControls.Button ButShow;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdPieCustomerwise;
    protected global::System.Web.UI.WebControls.TextBox txtCatfromdate;
    protected global::System.Web.UI.WebControls.TextBox txtCattodate;
    protected global::System.Web.UI.WebControls.Button ButCategory;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdPieSampleTested;
    protected global::System.Web.UI.WebControls.TextBox testCat_txtfromdate;
    protected global::System.Web.UI.WebControls.TextBox testCat_txttodate;
    protected global::System.Web.UI.WebControls.Button ButtestCatShow;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdTestCategory;
}
