<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<Securfid_WEB.Models.LogOnModel>" %>
<!DOCTYPE html>
<html>
<head><title>Log On</title></head>
<body>
    <h2>Log On</h2>
    <% using (Html.BeginForm()) { %>
        <%: Html.ValidationSummary(true) %>
        <div><%: Html.LabelFor(m => m.UserName) %> <%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></div>
        <div><%: Html.LabelFor(m => m.Password) %> <%: Html.PasswordFor(m => m.Password) %> <%: Html.ValidationMessageFor(m => m.Password) %></div>
        <div><%: Html.CheckBoxFor(m => m.RememberMe) %> <%: Html.LabelFor(m => m.RememberMe) %></div>
        <input type="submit" value="Log On" />
    <% } %>
</body>
</html>
