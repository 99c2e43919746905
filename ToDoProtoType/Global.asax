<%@ Application Inherits="ToDoProtoType.MvcApplication" Language="C#" %>
