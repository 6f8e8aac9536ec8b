<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<Securfid_WEB.Models.configs>" %>
<!DOCTYPE html>
<html>
<head><title>Create</title></head>
<body>
    <h2>Create</h2>
    <% Html.RenderPartial("ConfigForm"); %>
</body>
</html>
