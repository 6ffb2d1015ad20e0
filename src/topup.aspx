<%@ Page Language="C#" Inherits="Topup" %>
<html>
<head runat="server"></head>
<body>
<ul class="<%= CurrentTab %>"><asp:Repeater ID="repIssusers" runat="server"><ItemTemplate><li><%# Container.DataItem %></li></ItemTemplate></asp:Repeater></ul>
</body>
</html>
