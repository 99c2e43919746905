<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<string>>" %>
<html>
<head><title>To-Do Applications</title></head>
<body>
<h2>Templates</h2>
<ul>
<% foreach (var template in Model) { %>
<li><%: template %></li>
<% } %>
</ul>
<% using (Html.BeginForm()) { %>
<label for="AppName">Application name</label>
<%: Html.TextBox("AppName") %>
<%: Html.ValidationMessage("AppName") %>
<input type="submit" value="Create" />
<% } %>
</body>
</html>
