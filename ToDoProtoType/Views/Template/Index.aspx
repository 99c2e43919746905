<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ToDoProtoType.Models.Template>>" %>
<html>
<head><title>Template</title></head>
<body>
<h2>Template</h2>
<table>
<tr>
<th>
Field1
</th>
</tr>
<% foreach (var item in Model) { %>
<tr>
<td>
<%: item.Field1 %>
</td>
</tr>
<% } %>
</table>
<%: Html.ActionLink("Create New", "Create") %>
</body>
</html>
