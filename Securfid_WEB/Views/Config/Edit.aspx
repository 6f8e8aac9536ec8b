<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<Securfid_WEB.Models.configs>" %>
<!DOCTYPE html>
<html>
<head><title>Edit</title></head>
<body>
    <h2>Edit</h2>
    <% Html.RenderPartial("ConfigForm"); %>
</body>
</html>
