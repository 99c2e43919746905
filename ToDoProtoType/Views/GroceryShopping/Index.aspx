<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<ToDoProtoType.Models.GroceryShopping>>" %>
<html>
<head><title>GroceryShopping</title></head>
<body>
<h2>GroceryShopping</h2>
<table>
<tr>
<th>
Item_Name
</th>
<th>
Item_Quantity
</th>
<th>
Item_Bought_Date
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
<%: item.Item_Name %>

</td>
<td>
<%: item.Item_Quantity %>

</td>
<td>
<%: item.Item_Bought_Date %>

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
