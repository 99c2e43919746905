<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ToDoProtoType.Models.ProjManagement>>" %>
<html>
<head><title>ProjManagement</title></head>
<body>
<h2>ProjManagement</h2>
<table>
<tr>
<th>
Project_Name
</th>
<th>
Project_Start_Date
</th>
<th>
Project_End_Date
</th>
<th>
UserId
</th>
<th>
</th>
</tr>
<% foreach (var item in Model) { %>
<tr>
<td>
<%: item.Project_Name %>

</td>
<td>
<%: item.Project_Start_Date %>

</td>
<td>
<%: item.Project_End_Date %>

</td>
<td>
<%: item.UserId %>

</td>
<td>
</td>
</tr>
<% } %>
</table>
<%: Html.ActionLink("Create New", "Create") %>
</body>
</html>
