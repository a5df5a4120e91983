<%@ Control Language="C#" AutoEventWireup="true" CodeFile="FenYe.ascx.cs" Inherits="Control_FenYe" %>
<%@ Import Namespace="System.Data" %> 
<%@ Import Namespace="System.Data.SqlClient" %> 
<%@ Import Namespace="System" %> 
<%@ Import Namespace="MiteTo" %>
<asp:literal id="LitCount" runat="server"></asp:literal>
<table id="fenYe" runat="server" cellspacing="0" cellpadding="0" align="right" border="0" class="page">
	<tr runat="server" align="right">
		<td runat="server">
		<asp:LinkButton id="Link1" runat="server" Text="首页" OnClick="Link1_Click"></asp:LinkButton>
			</td>
			<td  runat="server" id="TDb">〔</td>
		<td id="td1" runat="server">&nbsp;</td>
		<td id="TdLink1" runat="server" visible="false">&nbsp;<asp:linkbutton id="LinkButton1" runat="server" OnClick="LinkButton1_Click">LinkButton1</asp:linkbutton></td>
		<td id="TdLink2" runat="server" visible="false">&nbsp;<asp:linkbutton id="LinkButton2" runat="server" OnClick="LinkButton2_Click">LinkButton2</asp:linkbutton></td>
		<td id="TdLink3" runat="server" visible="false">&nbsp;<asp:linkbutton id="LinkButton3" runat="server" OnClick="LinkButton3_Click">LinkButton3</asp:linkbutton></td>
		<td id="TdLink4" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton4" runat="server" OnClick="LinkButton4_Click">LinkButton4</asp:LinkButton></td>
		<td id="TdLink5" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton5" runat="server" OnClick="LinkButton5_Click">LinkButton5</asp:LinkButton></td>
		<td id="TdLink6" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton6" runat="server" OnClick="LinkButton6_Click">LinkButton6</asp:LinkButton></td>
		<td id="TdLink7" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton7" runat="server" OnClick="LinkButton7_Click">LinkButton7</asp:LinkButton></td>
		<td id="TdLink8" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton8" runat="server" OnClick="LinkButton8_Click">LinkButton8</asp:LinkButton></td>
		<td id="TdLink9" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton9" runat="server" OnClick="LinkButton9_Click">LinkButton9</asp:LinkButton></td>
		<td id="TdLink10" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton10" runat="server" OnClick="LinkButton10_Click">LinkButton10</asp:LinkButton></td>
		<td id="TdLink11" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton11" runat="server" OnClick="LinkButton11_Click">LinkButton11</asp:LinkButton></td>
		<td id="TdLink12" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton12" runat="server" onClick="LinkButton12_Click">LinkButton12</asp:LinkButton></td>
		<td id="TdLink13" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton13" runat="server" onClick="LinkButton13_Click">LinkButton13</asp:LinkButton></td>
		<td id="TdLink14" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton14" runat="server" onClick="LinkButton14_Click">LinkButton14</asp:LinkButton></td>
		<td id="TdLink15" runat="server" visible="false">&nbsp;<asp:LinkButton id="LinkButton15" runat="server" onClick="LinkButton15_Click">LinkButton15</asp:LinkButton></td>
		<td id="td2" runat="server">
			<asp:linkbutton id="Link2" runat="server" OnClick="Link2_Click">Link2</asp:linkbutton></td>
		<td  runat="server" id="TDe">〕</td>
		<td runat="server">
			&nbsp;跳到
			<asp:TextBox id="txtPage" runat="server" Columns="2" AutoPostBack="True" OnTextChanged="txtPage_TextChanged"></asp:TextBox>&nbsp; &nbsp;页数
			</td>
		<td runat="server">
			&nbsp;
			<asp:TextBox id="txtPageNow" runat="server" Columns="2" AutoPostBack="True" OnTextChanged="txtPageNow_TextChanged"></asp:TextBox>&nbsp;当前
			</td>
	</tr>
</table>
