<%@ Page language="c#" Inherits="WebForm1.TWebForm1" AutoEventWireup="false" %>
<html>
<body>
<form runat="server">
<asp:DataList id="dlstTitles" runat="server">
<ItemTemplate><%# DataBinder.Eval(Container.DataItem, "TYPEID") %> <%# DataBinder.Eval(Container.DataItem, "TNAME") %></ItemTemplate>
</asp:DataList>
</form>
</body>
</html>
