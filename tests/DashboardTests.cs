// Tests of the dashboard's jobs over HTTP against the site that ./start.sh serves. Each test empties
// the tables, writes its own rows and reads the charts out of the page's HTML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using MySqlConnector;
using Xunit;

public class DashboardTests
{
    const string Site = "http://localhost:8080/";
    /// <summary>
    /// Each test gets its own instance, and so its own cookie container. The session cookie set by
    /// a sign-in carries over to later requests in the same test, while every test starts signed
    /// out.
    /// </summary>
    readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

    public DashboardTests()
    {
        // The password is stored as SHA2('right', 256), the same expression the login query
        // compares against, so signing in with "right" finds the row and any other password finds
        // none.
        Sql("DELETE FROM Sample; DELETE FROM Customer; DELETE FROM Invoice; DELETE FROM Users;" +
            "INSERT INTO Users (LoginName, Password, UserRole) VALUES ('tester', SHA2('right', 256), 'Admin');" +
            "INSERT INTO Customer (CustomerId, CustomerName) VALUES (1, 'Acme'), (2, 'Beta');");
    }

    #region helpers
    // The site's own connection string, read once from src/Web.config.
    static readonly string Connection = XDocument.Load(AppContext.BaseDirectory + "../../../../src/Web.config")
        .Descendants("add").First().Attribute("connectionString").Value;

    /// <summary>
    /// Each call opens its own connection and sends the whole string as one command, so a string
    /// holding several semicolon-separated statements runs them together.
    /// </summary>
    static void Sql(string sql)
    {
        using (var db = new MySqlConnection(Connection))
        {
            db.Open();
            new MySqlCommand(sql, db).ExecuteNonQuery();
        }
    }

    string Get(string page)
    {
        return client.GetStringAsync(Site + page).Result;
    }

    // Posts the form as a browser does: every input the page rendered, then the fields given.
    HttpResponseMessage Post(string page, string html, params string[] fields)
    {
        var form = new Dictionary<string, string>();
        // Rendered inputs supply the hidden view state and event validation fields the page needs
        // on postback. Submit inputs are skipped so that only a button named in fields counts as
        // clicked.
        foreach (Match input in Regex.Matches(html, "<input [^>]*>"))
        {
            if (input.Value.Contains("type=\"submit\"")) continue;
            Match value = Regex.Match(input.Value, "value=\"([^\"]*)\"");
            // An input with no value attribute fails the match and gets an empty string, because
            // Groups[1].Value of a failed match is "".
            form[Regex.Match(input.Value, "name=\"([^\"]*)\"").Groups[1].Value] = WebUtility.HtmlDecode(value.Groups[1].Value);
        }
        // Fields come in name/value pairs and override the rendered values. For example,
        // "txtfromdate", "" clears that box.
        for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
        return client.PostAsync(Site + page, new FormUrlEncodedContent(form)).Result;
    }

    string SignIn(string password)
    {
        // HttpClient follows the redirect, so RequestUri is the final page. The result starts with
        // its path, such as "/Report_Mis_Dashboard.aspx", then a newline, then the HTML.
        HttpResponseMessage response = Post("frmLogin.aspx", Get("frmLogin.aspx"), "txtLoginName", "tester", "txtPassword", password, "btnLogin", "Sign in");
        return response.RequestMessage.RequestUri.AbsolutePath + "\n" + response.Content.ReadAsStringAsync().Result;
    }

    string Postback(params string[] fields)
    {
        // Posts back against the dashboard HTML that a successful sign-in returned, so that page's
        // own view state goes with the post.
        HttpResponseMessage response = Post("Report_Mis_Dashboard.aspx", SignIn("right"), fields);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return response.Content.ReadAsStringAsync().Result;
    }

    // The rows of the chart with this title as "label=value;...", or null where it is not drawn.
    static string Chart(string html, string title)
    {
        // The optional caption lets one pattern read both the column chart's table, which has a
        // caption, and the pie tables, which have none. A chart drawn with no rows gives "" rather
        // than null.
        Match chart = Regex.Match(html, "<b>" + title + "</b><table>(?:<caption>.*?</caption>)?(.*?)</table>");
        if (!chart.Success) return null;
        return string.Join(";", Regex.Matches(chart.Groups[1].Value, "<tr><td>(.*?)</td><td>(.*?)</td></tr>")
            .Select(row => row.Groups[1].Value + "=" + row.Groups[2].Value));
    }

    static string Box(string html, string name)
    {
        // Relies on the value attribute being rendered just before the name attribute.
        return Regex.Match(html, "value=\"([^\"]*)\" name=\"" + name + "\"").Groups[1].Value;
    }
    #endregion

    [Fact]
    public void SignedOutRequestIsSentToLogin()
    {
        HttpResponseMessage response = client.GetAsync(Site + "Report_Mis_Dashboard.aspx").Result;
        Assert.Equal("/frmLogin.aspx", response.RequestMessage.RequestUri.AbsolutePath);
    }

    [Fact]
    public void SignInRefusesWrongPasswordAndAdmitsRightOne()
    {
        string refused = SignIn("wrong");
        Assert.StartsWith("/frmLogin.aspx\n", refused);
        Assert.Contains("Login failed", refused);
        // After the refused sign-in the session holds no user, so the dashboard must not render
        // its charts.
        Assert.DoesNotContain("Month wise Invoice Collection Report", Get("Report_Mis_Dashboard.aspx"));

        Assert.StartsWith("/Report_Mis_Dashboard.aspx\n", SignIn("right"));
    }

    [Fact]
    public void FirstLoadDrawsCurrentYearAndLast30Days()
    {
        int year = DateTime.Now.Year;
        // Only the current year's invoices count: two in February and one in July. The 31-day-old
        // sample falls outside the 30-day window, so Beta counts 1 and Rejected never appears.
        Sql("INSERT INTO Sample (CustomerId, TestType, Status, ReceivedDate) VALUES " +
            "(1, 'Water', 'Tested', NOW() - INTERVAL 1 DAY), (1, 'Soil', 'Pending', NOW() - INTERVAL 29 DAY)," +
            "(2, 'Water', 'Tested', NOW() - INTERVAL 2 HOUR), (2, 'Soil', 'Rejected', NOW() - INTERVAL 31 DAY);" +
            "INSERT INTO Invoice (InvoiceDate) VALUES ('" + year + "-02-03'), ('" + year + "-02-20'), ('" + year + "-07-01'), ('" + (year - 1) + "-05-05');");

        string html = SignIn("right");

        Assert.Equal("February=2;July=1", Chart(html, "Month wise Invoice Collection Report"));
        Assert.Equal("Acme=2;Beta=1", Chart(html, "Customer Sample Statistical Report"));
        Assert.Equal("Pending=1;Tested=2", Chart(html, "Sample Status Statistic Report"));
        Assert.Equal("Soil=1;Water=2", Chart(html, "Test Type Statistic Report"));
        Assert.Contains("selected=\"selected\" value=\"" + year + "\"", html);
        foreach (string prefix in new[] { "txt", "txtCat", "testCat_txt" })
        {
            // The from box must hold exactly today's date minus 30 days. The to box must hold a
            // time within the last five minutes.
            Assert.Equal(DateTime.Today.AddDays(-30), DateTime.Parse(Box(html, prefix + "fromdate"), CultureInfo.InvariantCulture));
            Assert.InRange(DateTime.Parse(Box(html, prefix + "todate"), CultureInfo.InvariantCulture), DateTime.Now.AddMinutes(-5), DateTime.Now);
        }
    }

    [Fact]
    public void YearListRedrawsInvoiceChartForChosenYear()
    {
        // Only the 2024 rows match the chosen year: February 3 and 28, and July 1. This gives
        // "February=2;July=1".
        Sql("INSERT INTO Invoice (InvoiceDate) VALUES ('2024-02-03'), ('2024-02-28'), ('2024-07-01'), ('2025-02-10'), ('2023-12-31');");

        // Setting __EVENTTARGET to drpYear stands for the postback a change of the dropdown sends.
        string html = Postback("__EVENTTARGET", "drpYear", "drpYear", "2024");

        Assert.Equal("February=2;July=1", Chart(html, "Month wise Invoice Collection Report"));
    }

    [Theory]
    [InlineData("ButShow", "txtfromdate", "txttodate", "Customer Sample Statistical Report", "Acme=2;Beta=1")]
    [InlineData("ButCategory", "txtCatfromdate", "txtCattodate", "Sample Status Report", "Pending=1;Tested=2")]
    [InlineData("ButtestCatShow", "testCat_txtfromdate", "testCat_txttodate", "Sample Statistic Report", "Soil=1;Water=2")]
    public void ShowButtonRedrawsItsPieForTypedRange(string button, string fromBox, string toBox, string title, string expected)
    {
        // From 2025-03-01 to 2025-03-10, only the rows of March 2, 5 and 9 fall in range, which
        // gives Acme 2 and Beta 1, Tested 2 and Pending 1, Water 2 and Soil 1.
        Sql("INSERT INTO Sample (CustomerId, TestType, Status, ReceivedDate) VALUES " +
            "(1, 'Water', 'Tested', '2025-03-02'), (1, 'Soil', 'Tested', '2025-03-05'), (2, 'Water', 'Pending', '2025-03-09')," +
            "(2, 'Soil', 'Pending', '2025-02-27'), (2, 'Water', 'Tested', '2025-03-11');");

        string html = Postback(fromBox, "2025-03-01", toBox, "2025-03-10", button, "Show");

        Assert.Equal(expected, Chart(html, title));
    }

    [Fact]
    public void EmptyDateBoxEndsInError()
    {
        // Posts directly instead of through Postback, because Postback asserts a 200 status.
        HttpResponseMessage response = Post("Report_Mis_Dashboard.aspx", SignIn("right"), "txtfromdate", "", "ButShow", "Show");

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
    }
}
