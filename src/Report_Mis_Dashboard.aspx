<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Report_Mis_Dashboard.aspx.cs" Inherits="Report_Mis_Dashboard" %>
<%@ Register Assembly="Dashboard" Namespace="WebChart" TagPrefix="Web" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>MIS Dashboard</title>
</head>
<body>
    <form id="form1" runat="server">
    <table border="1" cellpadding="6">
        <tr>
            <td>Year:
                <asp:DropDownList ID="drpYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="drpYear_SelectedIndexChanged">
                    <asp:ListItem>2015</asp:ListItem>
                    <asp:ListItem>2016</asp:ListItem>
                    <asp:ListItem>2017</asp:ListItem>
                    <asp:ListItem>2018</asp:ListItem>
                    <asp:ListItem>2019</asp:ListItem>
                    <asp:ListItem>2020</asp:ListItem>
                    <asp:ListItem>2021</asp:ListItem>
                    <asp:ListItem>2022</asp:ListItem>
                    <asp:ListItem>2023</asp:ListItem>
                    <asp:ListItem>2024</asp:ListItem>
                    <asp:ListItem>2025</asp:ListItem>
                    <asp:ListItem>2026</asp:ListItem>
                    <asp:ListItem>2027</asp:ListItem>
                    <asp:ListItem>2028</asp:ListItem>
                    <asp:ListItem>2029</asp:ListItem>
                    <asp:ListItem>2030</asp:ListItem>
                    <asp:ListItem>2031</asp:ListItem>
                    <asp:ListItem>2032</asp:ListItem>
                    <asp:ListItem>2033</asp:ListItem>
                    <asp:ListItem>2034</asp:ListItem>
                    <asp:ListItem>2035</asp:ListItem>
                </asp:DropDownList>
            </td>
            <td><Web:ChartControl ID="chartInvoice" runat="server" Width="1083" Height="350" /></td>
        </tr>
        <tr>
            <td>From <asp:TextBox ID="txtfromdate" runat="server" /><br />
                To <asp:TextBox ID="txttodate" runat="server" /><br />
                <asp:Button ID="ButShow" runat="server" Text="Show" OnClick="ButShow_Click" /></td>
            <td id="tdPieCustomerwise" runat="server"></td>
        </tr>
        <tr>
            <td>From <asp:TextBox ID="txtCatfromdate" runat="server" /><br />
                To <asp:TextBox ID="txtCattodate" runat="server" /><br />
                <asp:Button ID="ButCategory" runat="server" Text="Show" OnClick="ButCategory_Click" /></td>
            <td id="tdPieSampleTested" runat="server"></td>
        </tr>
        <tr>
            <td>From <asp:TextBox ID="testCat_txtfromdate" runat="server" /><br />
                To <asp:TextBox ID="testCat_txttodate" runat="server" /><br />
                <asp:Button ID="ButtestCatShow" runat="server" Text="Show" OnClick="ButtestCatShow_Click" /></td>
            <td id="tdTestCategory" runat="server"></td>
        </tr>
    </table>
    </form>
</body>
</html>
