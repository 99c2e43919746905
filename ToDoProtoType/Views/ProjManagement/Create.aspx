<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<ToDoProtoType.Models.ProjManagement>" %>
<html>
<head><title>Create ProjManagement</title></head>
<body>
<h2>Create</h2>
<% using (Html.BeginForm()) { %>

<div class="editor-label">
<%: Html.LabelFor(model => model.Project_Name) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.Project_Name) %>
<%: Html.ValidationMessageFor(model => model.Project_Name) %>
</div>

<div class="editor-label">
<%: Html.LabelFor(model => model.Project_Start_Date) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.Project_Start_Date) %>
<%: Html.ValidationMessageFor(model => model.Project_Start_Date) %>
</div>

<div class="editor-label">
<%: Html.LabelFor(model => model.Project_End_Date) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.Project_End_Date) %>
<%: Html.ValidationMessageFor(model => model.Project_End_Date) %>
</div>

<div class="editor-label">
<%: Html.LabelFor(model => model.UserId) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.UserId) %>
<%: Html.ValidationMessageFor(model => model.UserId) %>
</div>

<input type="submit" value="Create" />
<% } %>
<%: Html.ActionLink("Back to List", "Index") %>
</body>
</html>
