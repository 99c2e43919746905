<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ToDoProtoType.Models.BugTracker>>" %>
<html>
<head><title>BugTracker</title></head>
<body>
<h2>BugTracker</h2>
<table>
<tr>
<th>
Bug_Name
</th>
<th>
Bug_Start_Date
</th>
<th>
Bug_Resolved_Date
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
<%: item.Bug_Name %>

</td>
<td>
<%: item.Bug_Start_Date %>

</td>
<td>
<%: item.Bug_Resolved_Date %>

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
