<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="Admin_Default" %>
<%@ Register Src="Control/FenYe.ascx" TagName="FenYe" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>FenYe 分页</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:DataGrid ID="DataGrid1" runat="server" CellPadding="4">
            <SelectedItemStyle Font-Bold="True" BackColor="#FFFFCC" />
        </asp:DataGrid>
        <uc1:FenYe ID="FenYe1" runat="server" />
    </form>
</body>
</html>
