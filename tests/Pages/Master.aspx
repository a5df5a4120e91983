<%@ Page Language="C#" MasterPageFile="Test.master" AutoEventWireup="true" CodeFile="Master.aspx.cs" Inherits="Test_Master" %>
<%@ Register Src="~/Admin/Control/FenYe.ascx" TagName="FenYe" TagPrefix="uc1" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:DataGrid ID="DataGrid1" runat="server" />
    <uc1:FenYe ID="FenYe1" runat="server" />
</asp:Content>
