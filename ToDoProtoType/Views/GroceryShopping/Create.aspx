<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<ToDoProtoType.Models.GroceryShopping>" %>
<html>
<head><title>Create GroceryShopping</title></head>
<body>
<h2>Create</h2>
<% using (Html.BeginForm()) { %>

<div class="editor-label">
<%: Html.LabelFor(model => model.Item_Name) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.Item_Name) %>
<%: Html.ValidationMessageFor(model => model.Item_Name) %>
</div>

<div class="editor-label">
<%: Html.LabelFor(model => model.Item_Quantity) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.Item_Quantity) %>
<%: Html.ValidationMessageFor(model => model.Item_Quantity) %>
</div>

<div class="editor-label">
<%: Html.LabelFor(model => model.Item_Bought_Date) %>
 </div>
 <div class="editor-field">
<%: Html.TextBoxFor(model => model.Item_Bought_Date) %>
<%: Html.ValidationMessageFor(model => model.Item_Bought_Date) %>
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
