<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<ToDoProtoType.Models.BugTracker>" %>
<html>
<head><title>Create BugTracker</title></head>
<body>
<h2>Create</h2>
<% using (Html.BeginForm()) { %>

<div class="editor-label">
<%: Html.LabelFor(model => model.Bug_Name) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.Bug_Name) %>
<%: Html.ValidationMessageFor(model => model.Bug_Name) %>
</div>

<div class="editor-label">
<%: Html.LabelFor(model => model.Bug_Start_Date) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.Bug_Start_Date) %>
<%: Html.ValidationMessageFor(model => model.Bug_Start_Date) %>
</div>

<div class="editor-label">
<%: Html.LabelFor(model => model.Bug_Resolved_Date) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.Bug_Resolved_Date) %>
<%: Html.ValidationMessageFor(model => model.Bug_Resolved_Date) %>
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
