<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="Default" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="RadChatSignalR" %>
<form id="form1" runat="server">
    <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
    <asp:Button ID="testBtn" runat="server" Text="Test" />
    <telerik:RadAjaxManager ID="ram1" runat="server" />
    <telerik:RadAjaxLoadingPanel ID="ralp1" runat="server" />
    <asp:Label ID="Label1" runat="server" />
    <telerik:RadTreeList ID="RadTreeList1" runat="server" OnNeedDataSource="RadTreeList1_NeedDataSource" />
    <telerik:RadCodeBlock ID="rcb1" runat="server" />
</form>
