<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<Securfid_WEB.Models.configs>" %>
<!DOCTYPE html>
<html>
<head><title>Delete</title></head>
<body>
    <h2>Delete</h2>
    <p>Are you sure you want to delete this?</p>
    <%: Html.DisplayForModel() %>
    <% using (Html.BeginForm()) { %>
        <input type="submit" value="Delete" /> | <%: Html.ActionLink("Back to List", "Index") %>
    <% } %>
</body>
</html>
