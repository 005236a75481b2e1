/*
 * Builds a dashboard page of four charts, each filled from the stored procedure "sp_MisReports"
 * with a different @flag: 4 for a month-wise column chart, and 1, 3 and 2 for three pie charts. On
 * the first request, Page_Load calls the four methods ending in "1"; they write default inputs
 * (the current year, and ranges from midnight 30 days ago up to now) into the dropdown and text
 * boxes, then draw each chart. On postbacks, the year dropdown and the three buttons call the
 * matching methods without the suffix, which read those inputs back. Every query goes through the
 * shared dbobj field: Open, CreateParameters(4), four AddParameters calls, then ExecuteDataSet.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using WebChart;
using System.Drawing;
using blong.WebControls;

public partial class Report_Mis_Dashboard : System.Web.UI.Page
{
    /// <summary>
    /// Shared by all eight query methods within one request. Each method repeats Open and
    /// CreateParameters(4) and then fills parameter indexes 0 to 3 to match that count.
    /// </summary>
    AccessDB dbobj = new AccessDB();

    protected void Page_Load(object sender, EventArgs e)
    {
        // A request with no session values, or one lacking UserId or UserRole, is sent to the
        // login page. Redirect with a single argument ends the response, so the chart code below
        // does not run for such a request.
        if ((Session.Count == 0) || (Session["UserId"] == null) || (Session["UserRole"] == null))
        {
            Response.Redirect("~/frmLogin.aspx");
        }
        // Defaults are set and charts drawn only on the first load. The pie charts are added to
        // the page at run time and are not rebuilt here on a postback, so after a button click
        // only the pie drawn by that button's handler is built again.
        if (!IsPostBack)
        {
            // Runs first among the four because it also selects the current year in drpYear.
            fnGetDataInvoice1();
            fnGetCustomer1();
            fnGetCategoryData1();
            fntestCatGetData1();
        }
    }

    # region fnGetDataInvoice()
    /// <summary>
    /// Redraws the column chart for the year chosen in drpYear, using flag 4, the same flag as
    /// fnGetDataInvoice1.
    /// </summary>
    private void fnGetDataInvoice()
    {
        DataSet Dset = new DataSet();

        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(4);
        DateTime Tdate;
        // Builds "1/1/" plus the selected year. Since day and month are both 1, the parse gives
        // the first of January whether the current culture reads month/day or day/month.
        Tdate = Convert.ToDateTime("1/1/" + drpYear.Text);
        dbobj.dbManager.AddParameters(0, "@flag", 4, ParameterDirection.Input);
        // Here @FromDate receives the current moment and @ToDate receives the first of January of
        // the chosen year.
        dbobj.dbManager.AddParameters(1, "@FromDate", DateTime.Now, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(2, "@ToDate", Tdate, ParameterDirection.Input);
        // Declared as an output parameter with a string initial value.
        dbobj.dbManager.AddParameters(3, "@returnval", "inoutparam", ParameterDirection.Output);
        Dset = dbobj.dbManager.ExecuteDataSet(CommandType.StoredProcedure, "sp_MisReports");
        // Only the presence of a table is checked. A table with no rows still reaches the chart
        // code and is bound as an empty series.
        if (Dset.Tables.Count != 0)
        {
            // The series is taken from the first result table, which must supply the MonthName and
            // Quantity columns named below.
            ColumnChart chart = new ColumnChart();
            //the background color of the chart
            chart.Fill.Color = Color.FromArgb(50, Color.Red);
            //the line color of the chart
            chart.Line.Color = Color.SteelBlue;
            //the width of the line
            chart.Line.Width = 2;
            //enable Data labels so we can see the data value 
            chart.DataLabels.Visible = true;
            //set the color of the data labels to blue 
            chart.DataLabels.ForeColor = Color.Blue;
            //set the legend text
            chart.Legend = "Sample  Vs Month";
            //assign the DataSouce 
            chart.DataSource = Dset.Tables[0].DefaultView;
            //set the factor for spot in the X-Axis 
            chart.DataXValueField = "MonthName";
            //set the values to plot spot 
            chart.DataYValueField = "Quantity";
            // Binding must follow the DataSource and field assignments above, since it reads them
            // to build the column points.
            chart.DataBind();
            //set the background of the chart area
            chartInvoice.Background.Color = Color.FromArgb(75, Color.SteelBlue);
            // Gives the chart area a linear gradient from the semi-transparent steel blue set
            // above to LightSteelBlue, ending at point (1083, 350).
            chartInvoice.Background.Type = WebChart.InteriorType.LinearGradient;
            chartInvoice.Background.ForeColor = Color.LightSteelBlue;
            chartInvoice.Background.EndPoint = new Point(1083, 350);
            chartInvoice.Legend.Position = WebChart.LegendPosition.Right;
            chartInvoice.Legend.Width = 40;
            chartInvoice.YAxisFont.ForeColor = Color.SteelBlue;
            chartInvoice.XAxisFont.ForeColor = Color.SteelBlue;
            //set the title and border of the chart
            chartInvoice.ChartTitle.Text = "Month wise Invoice Collection Report";
            chartInvoice.ChartTitle.ForeColor = Color.Black;
            chartInvoice.Border.Color = Color.SteelBlue;
            // Title, border and axis styling match fnGetDataInvoice1, so both paths draw an
            // identical-looking chart.
            chartInvoice.BorderStyle = BorderStyle.Ridge;
            //add the chart to the chart control 
            chartInvoice.Charts.Add(chart);
            //redraw the chart to show the change
            chartInvoice.RedrawChart();
        }
    }
    # endregion

    # region drpYear_SelectedIndexChanged()
    /// <summary>
    /// Redraws the invoice chart each time the year selection changes.
    /// </summary>
    protected void drpYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        fnGetDataInvoice();
    }
    #endregion

    #region fnGetCustomer()
    /// <summary>
    /// Customer pie for the range typed into txtfromdate and txttodate, using flag 1.
    /// </summary>
    private void fnGetCustomer()
    {
        DataSet Dset = new DataSet();

        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(4);
        dbobj.dbManager.AddParameters(0, "@flag", 1, ParameterDirection.Input);
        // An empty or unparsable date box makes Convert.ToDateTime throw FormatException before
        // the query runs. Parsing uses the current culture, the same culture fnGetCustomer1 uses
        // to write the default text.
        dbobj.dbManager.AddParameters(1, "@FromDate", Convert.ToDateTime(txtfromdate.Text), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(2, "@ToDate", Convert.ToDateTime(txttodate.Text), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(3, "@returnval", "inoutparam", ParameterDirection.Output);
        Dset = dbobj.dbManager.ExecuteDataSet(CommandType.StoredProcedure, "sp_MisReports");
        if (Dset.Tables.Count != 0)
        {
            blong.WebControls.WebChart chart1 = new blong.WebControls.WebChart();
            chart1.ID = "PieChartInstrument";
            chart1.Type = blong.WebControls.WebChart.ChartType.Pie;
            // Adds one slice per result row, in row order.
            for (int cnt = 0; cnt < Dset.Tables[0].Rows.Count; cnt++)
            {
                // Column 1 gives the slice label and column 2 its value. Convert.ToInt64 rounds
                // fractional values to the nearest even number (2.5 becomes 2, 3.5 becomes 4) and
                // throws on a DBNull value.
                chart1.WebChartItems.Add(new WebChartItem(Dset.Tables[0].Rows[cnt][1].ToString(), Convert.ToInt64(Dset.Tables[0].Rows[cnt][2]), false));
            }
            chart1.BackColor = Color.LightGray;
            chart1.ForeColor = Color.Black;
            chart1.ShowLegend = true;
            chart1.ShowValues = true;
            chart1.Font.Size = 12;
            chart1.Diameter = blong.WebControls.WebChart.PieDiameter.Default;
            // Every pie in this file uses the same style settings; only ID, Title and target cell
            // differ between methods.
            chart1.ExplodeOffset = 15;
            chart1.Rotate = 70;
            chart1.Thickness = blong.WebControls.WebChart.PieThickness.Default;
            chart1.Title = "Customer Sample Statistical Report";
            chart1.Format = blong.WebControls.WebChart.ChartFormat.RoundedBorder;
            // The chart lives only in this request's control tree, inside the server-side cell
            // tdPieCustomerwise.
            tdPieCustomerwise.Controls.Add(chart1);
        }
    }
    #endregion

    # region btnShow_Click()
    /// <summary>
    /// Redraws the customer pie from the current text-box range.
    /// </summary>
    protected void ButShow_Click(object sender, EventArgs e)
    {
        fnGetCustomer();
    }
    # endregion

    #region fnGetCategoryData()
    /// <summary>
    /// Sample status pie for the range in txtCatfromdate and txtCattodate, using flag 3.
    /// </summary>
    private void fnGetCategoryData()
    {
        DataSet Dset = new DataSet();

        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(4);
        dbobj.dbManager.AddParameters(0, "@flag", 3, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(1, "@FromDate", Convert.ToDateTime(txtCatfromdate.Text), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(2, "@ToDate", Convert.ToDateTime(txtCattodate.Text), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(3, "@returnval", "inoutparam", ParameterDirection.Output);
        Dset = dbobj.dbManager.ExecuteDataSet(CommandType.StoredProcedure, "sp_MisReports");
        if (Dset.Tables.Count != 0)
        {
            blong.WebControls.WebChart chart1 = new blong.WebControls.WebChart();
            chart1.ID = "PieChartInstrument";
            chart1.Type = blong.WebControls.WebChart.ChartType.Pie;
            for (int cnt = 0; cnt < Dset.Tables[0].Rows.Count; cnt++)
            {
                // Unlike the customer pie, this result is read with the value in column 0 and the
                // label in column 1.
                chart1.WebChartItems.Add(new WebChartItem(Dset.Tables[0].Rows[cnt][1].ToString(), Convert.ToInt64(Dset.Tables[0].Rows[cnt][0]), false));
            }
            chart1.BackColor = Color.LightGray;
            chart1.ForeColor = Color.Black;
            chart1.ShowLegend = true;
            chart1.ShowValues = true;
            chart1.Font.Size = 12;
            chart1.Diameter = blong.WebControls.WebChart.PieDiameter.Default;
            chart1.ExplodeOffset = 15;
            chart1.Rotate = 70;
            chart1.Thickness = blong.WebControls.WebChart.PieThickness.Default;
            chart1.Title = "Sample Status Report";
            chart1.Format = blong.WebControls.WebChart.ChartFormat.RoundedBorder;
            // Placed in tdPieSampleTested, the same cell fnGetCategoryData1 fills on first load.
            tdPieSampleTested.Controls.Add(chart1);
        }
    }
    #endregion

    # region btnShow_Click()
    /// <summary>
    /// Redraws the sample status pie from its own pair of date boxes.
    /// </summary>
    protected void ButCategory_Click(object sender, EventArgs e)
    {
        fnGetCategoryData();
    }
    # endregion

    #region fntestCatGetData()
    /// <summary>
    /// Test category pie for the range in testCat_txtfromdate and testCat_txttodate, using flag 2.
    /// </summary>
    private void fntestCatGetData()
    {
        DataSet Dset = new DataSet();

        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(4);
        dbobj.dbManager.AddParameters(0, "@flag", 2, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(1, "@FromDate", Convert.ToDateTime(testCat_txtfromdate.Text), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(2, "@ToDate", Convert.ToDateTime(testCat_txttodate.Text), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(3, "@returnval", "inoutparam", ParameterDirection.Output);
        Dset = dbobj.dbManager.ExecuteDataSet(CommandType.StoredProcedure, "sp_MisReports");
        if (Dset.Tables.Count != 0)
        {
            blong.WebControls.WebChart chart1 = new blong.WebControls.WebChart();
            chart1.ID = "PieChartInstrument";
            chart1.Type = blong.WebControls.WebChart.ChartType.Pie;
            for (int cnt = 0; cnt < Dset.Tables[0].Rows.Count; cnt++)
            {
                // As with flag 3, column 0 holds the value and column 1 the label.
                chart1.WebChartItems.Add(new WebChartItem(Dset.Tables[0].Rows[cnt][1].ToString(), Convert.ToInt64(Dset.Tables[0].Rows[cnt][0]), false));
            }
            
            chart1.BackColor = Color.LightGray;
            chart1.ForeColor = Color.Black;
            chart1.ShowLegend = true;
            chart1.ShowValues = true;
            chart1.Font.Size = 12;
            chart1.Diameter = blong.WebControls.WebChart.PieDiameter.Default;
            chart1.ExplodeOffset = 15;
            chart1.Rotate = 70;
            chart1.Thickness = blong.WebControls.WebChart.PieThickness.Default;
            chart1.Title = "Sample Statistic Report";
            chart1.Format = blong.WebControls.WebChart.ChartFormat.RoundedBorder;
            // Placed in tdTestCategory, the cell fntestCatGetData1 fills on first load.
            tdTestCategory.Controls.Add(chart1);
        }
    }
    #endregion

    # region btnShow_Click()
    /// <summary>
    /// Redraws the test category pie from its own pair of date boxes.
    /// </summary>
    protected void ButtestCatShow_Click(object sender, EventArgs e)
    {
        fntestCatGetData();
    }
    # endregion

    #region fnGetDataInvoice1()
    /// <summary>
    /// First-load version of the invoice chart, covering the start of the current year up to now.
    /// </summary>
    private void fnGetDataInvoice1()
    {
        DataSet Dset = new DataSet();

        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(4);

        DateTime Fdate;
        // Again, day and month are both 1, so culture order does not change the result.
        Fdate = Convert.ToDateTime("1/1/" + DateTime.Now.Year);

        // The dropdown must already contain an item whose value is the current year, or setting
        // SelectedValue throws. This selection is what fnGetDataInvoice later reads when the year
        // changes.
        drpYear.SelectedValue = DateTime.Now.Year.ToString();

        dbobj.dbManager.AddParameters(0, "@flag", 4, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(1, "@FromDate", Fdate, ParameterDirection.Input);
        // The range runs forward from the first of January to the current moment.
        dbobj.dbManager.AddParameters(2, "@ToDate", DateTime.Now, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(3, "@returnval", "inoutparam", ParameterDirection.Output);
        Dset = dbobj.dbManager.ExecuteDataSet(CommandType.StoredProcedure, "sp_MisReports");
        if (Dset.Tables.Count != 0)
        {
            ColumnChart chart = new ColumnChart();
            //the background color of the chart
            chart.Fill.Color = Color.FromArgb(50, Color.Red);
            //the line color of the chart
            chart.Line.Color = Color.SteelBlue;
            //the width of the line
            chart.Line.Width = 2;
            //enable Data labels so we can see the data value 
            chart.DataLabels.Visible = true;
            //set the color of the data labels to blue 
            chart.DataLabels.ForeColor = Color.Blue;
            //set the legend text
            chart.Legend = "Sample  Vs Month";
            //assign the DataSouce 
            chart.DataSource = Dset.Tables[0].DefaultView;
            //set the factor for spot in the X-Axis 
            chart.DataXValueField = "MonthName";
            //set the values to plot spot 
            chart.DataYValueField = "Quantity";
            chart.DataBind();
            //set the background of the chart area
            chartInvoice.Background.Color = Color.FromArgb(75, Color.SteelBlue);
            chartInvoice.Background.Type = WebChart.InteriorType.LinearGradient;
            chartInvoice.Background.ForeColor = Color.LightSteelBlue;
            chartInvoice.Background.EndPoint = new Point(1083, 350);
            chartInvoice.Legend.Position = WebChart.LegendPosition.Right;
            chartInvoice.Legend.Width = 40;
            chartInvoice.YAxisFont.ForeColor = Color.SteelBlue;
            chartInvoice.XAxisFont.ForeColor = Color.SteelBlue;
            //set the title and border of the chart
            chartInvoice.ChartTitle.Text = "Month wise Invoice Collection Report";
            chartInvoice.ChartTitle.ForeColor = Color.Black;
            chartInvoice.Border.Color = Color.SteelBlue;
            chartInvoice.BorderStyle = BorderStyle.Ridge;
            //add the chart to the chart control 
            chartInvoice.Charts.Add(chart);
            //redraw the chart to show the change
            chartInvoice.RedrawChart();
        }
    }
    #endregion

    #region fnGetCustomer1()
    /// <summary>
    /// First-load customer pie, covering the last 30 days.
    /// </summary>
    private void fnGetCustomer1()
    {
        DataSet Dset = new DataSet();

        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(4);

        // Date strips the time, so if the request arrives at 15:40, From is midnight 30 days
        // earlier and To is today at 15:40. Both are written with the current culture's ToString,
        // so a later click on ButShow parses them back in fnGetCustomer.
        txtfromdate.Text = DateTime.Now.Date.AddDays(-30).ToString();
        txttodate.Text = DateTime.Now.ToString();

        dbobj.dbManager.AddParameters(0, "@flag", 1, ParameterDirection.Input);
        // Passes the computed values directly rather than parsing the text just written, so no
        // precision is lost from the string form.
        dbobj.dbManager.AddParameters(1, "@FromDate", DateTime.Now.Date.AddDays(-30), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(2, "@ToDate", DateTime.Now, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(3, "@returnval", "inoutparam", ParameterDirection.Output);
        Dset = dbobj.dbManager.ExecuteDataSet(CommandType.StoredProcedure, "sp_MisReports");
        if (Dset.Tables.Count != 0)
        {
            blong.WebControls.WebChart chart1 = new blong.WebControls.WebChart();
            // The first-load pies use IDs ending in 1, 2 and 3. The postback methods all use
            // "PieChartInstrument".
            chart1.ID = "PieChartInstrument1";
            chart1.Type = blong.WebControls.WebChart.ChartType.Pie;

            for (int cnt = 0; cnt < Dset.Tables[0].Rows.Count; cnt++)
            {
                // Same column layout as fnGetCustomer: label from column 1, value from column 2.
                chart1.WebChartItems.Add(new WebChartItem(Dset.Tables[0].Rows[cnt][1].ToString(), Convert.ToInt64(Dset.Tables[0].Rows[cnt][2]), false));
            }
            chart1.BackColor = Color.LightGray;
            chart1.ForeColor = Color.Black;
            chart1.ShowLegend = true;
            chart1.ShowValues = true;
            chart1.Font.Size = 12;
            chart1.Diameter = blong.WebControls.WebChart.PieDiameter.Default;
            chart1.ExplodeOffset = 15;
            chart1.Rotate = 70;
            chart1.Thickness = blong.WebControls.WebChart.PieThickness.Default;
            chart1.Title = "Customer Sample Statistical Report";
            chart1.Format = blong.WebControls.WebChart.ChartFormat.RoundedBorder;
            tdPieCustomerwise.Controls.Add(chart1);                         
        }
    }
    #endregion;

    #region fnGetCategoryData1()
    /// <summary>
    /// First-load sample status pie over the last 30 days, using flag 3.
    /// </summary>
    private void fnGetCategoryData1()
    {
        DataSet Dset = new DataSet();

        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(4);

        // Writes the same default range into the category date boxes that ButCategory_Click will
        // later read.
        txtCatfromdate.Text = DateTime.Now.Date.AddDays(-30).ToString();
        txtCattodate.Text = DateTime.Now.ToString();

        dbobj.dbManager.AddParameters(0, "@flag", 3, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(1, "@FromDate", DateTime.Now.Date.AddDays(-30), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(2, "@ToDate", DateTime.Now, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(3, "@returnval", "inoutparam", ParameterDirection.Output);
        Dset = dbobj.dbManager.ExecuteDataSet(CommandType.StoredProcedure, "sp_MisReports");
        if (Dset.Tables.Count != 0)
        {
            blong.WebControls.WebChart chart1 = new blong.WebControls.WebChart();
            // The ID differs from the customer and test pies; all three are present on the page at
            // the same time.
            chart1.ID = "PieChartInstrument2";
            chart1.Type = blong.WebControls.WebChart.ChartType.Pie;
            for (int cnt = 0; cnt < Dset.Tables[0].Rows.Count; cnt++)
            {
                // Label from column 1, value from column 0, matching fnGetCategoryData.
                chart1.WebChartItems.Add(new WebChartItem(Dset.Tables[0].Rows[cnt][1].ToString(), Convert.ToInt64(Dset.Tables[0].Rows[cnt][0]), false));
            }
            chart1.BackColor = Color.LightGray;
            chart1.ForeColor = Color.Black;
            chart1.ShowLegend = true;
            chart1.ShowValues = true;
            chart1.Font.Size = 12;
            chart1.Diameter = blong.WebControls.WebChart.PieDiameter.Default;
            chart1.ExplodeOffset = 15;
            chart1.Rotate = 70;
            chart1.Thickness = blong.WebControls.WebChart.PieThickness.Default;
            // Its title differs from the one fnGetCategoryData gives the same cell.
            chart1.Title = "Sample Status Statistic Report";
            chart1.Format = blong.WebControls.WebChart.ChartFormat.RoundedBorder;
            tdPieSampleTested.Controls.Add(chart1);                         
        }
    }
    #endregion

    #region fntestCatGetData1()
    /// <summary>
    /// First-load test category pie over the last 30 days, using flag 2.
    /// </summary>
    private void fntestCatGetData1()
    {
        DataSet Dset = new DataSet();

        dbobj.dbManager.Open();
        dbobj.dbManager.CreateParameters(4);
        // Fills the test category date boxes that ButtestCatShow_Click reads later.
        testCat_txtfromdate.Text = DateTime.Now.Date.AddDays(-30).ToString();
        testCat_txttodate.Text = DateTime.Now.ToString();
        dbobj.dbManager.AddParameters(0, "@flag", 2, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(1, "@FromDate", DateTime.Now.Date.AddDays(-30), ParameterDirection.Input);
        dbobj.dbManager.AddParameters(2, "@ToDate", DateTime.Now, ParameterDirection.Input);
        dbobj.dbManager.AddParameters(3, "@returnval", "inoutparam", ParameterDirection.Output);
        Dset = dbobj.dbManager.ExecuteDataSet(CommandType.StoredProcedure, "sp_MisReports");
        if (Dset.Tables.Count != 0)
        {
            blong.WebControls.WebChart chart1 = new blong.WebControls.WebChart();
            chart1.ID = "PieChartInstrument3";
            chart1.Type = blong.WebControls.WebChart.ChartType.Pie;
            for (int cnt = 0; cnt < Dset.Tables[0].Rows.Count; cnt++)
            {
                // Label from column 1, value from column 0, matching fntestCatGetData.
                chart1.WebChartItems.Add(new WebChartItem(Dset.Tables[0].Rows[cnt][1].ToString(), Convert.ToInt64(Dset.Tables[0].Rows[cnt][0]), false));
            }
             
            chart1.BackColor = Color.LightGray;
            chart1.ForeColor = Color.Black;
            chart1.ShowLegend = true;
            chart1.ShowValues = true;
            chart1.Font.Size = 12;
            chart1.Diameter = blong.WebControls.WebChart.PieDiameter.Default;
            chart1.ExplodeOffset = 15;
            chart1.Rotate = 70;
            chart1.Thickness = blong.WebControls.WebChart.PieThickness.Default;
            chart1.Title = "Test Type Statistic Report";
            chart1.Format = blong.WebControls.WebChart.ChartFormat.RoundedBorder;
            // Added to tdTestCategory, the last of the four charts drawn on first load.
            tdTestCategory.Controls.Add(chart1);                         
        }
    }
    #endregion

}
