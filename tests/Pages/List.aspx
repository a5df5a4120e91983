<%@ Page Language="C#" AutoEventWireup="true" CodeFile="List.aspx.cs" Inherits="Test_List" %>
<%@ Register Src="~/Admin/Control/FenYe.ascx" TagName="FenYe" TagPrefix="uc1" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>测试: DataList 与 GridView</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DataList ID="DataList1" runat="server">
            <SelectedItemStyle CssClass="sel" />
            <ItemTemplate><%# Eval("Title") %></ItemTemplate>
        </asp:DataList>
        <asp:GridView ID="GridView1" runat="server">
            <SelectedRowStyle CssClass="sel" />
        </asp:GridView>
        <asp:Literal ID="LitMark" runat="server" />
        <uc1:FenYe ID="FenYe1" runat="server" />
    </form>
</body>
</html>
