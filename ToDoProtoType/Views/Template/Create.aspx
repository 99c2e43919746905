<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<ToDoProtoType.Models.Template>" %>
<html>
<head><title>Create Template</title></head>
<body>
<h2>Create</h2>
<% using (Html.BeginForm()) { %>
Dummy
<input type="submit" value="Create" />
<% } %>
<%: Html.ActionLink("Back to List", "Index") %>
</body>
</html>
