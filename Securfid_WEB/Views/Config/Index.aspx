<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage<IEnumerable<Securfid_WEB.Models.configs>>" %>
<!DOCTYPE html>
<html>
<head><title>Configurations</title></head>
<body>
    <h2>Configurations</h2>
    <p><%: Html.ActionLink("Create New", "Create") %></p>
    <table>
        <tr>
            <th>id_config</th><th>temps_lectures</th><th>temps_alarme</th><th>email_de</th><th>email_a</th><th>stop_alarme</th><th></th>
        </tr>
    <% foreach (var item in Model) { %>
        <tr>
            <td><%: item.id_config %></td>
            <td><%: item.temps_lectures %></td>
            <td><%: item.temps_alarme %></td>
            <td><%: item.email_de %></td>
            <td><%: item.email_a %></td>
            <td><%: item.stop_alarme %></td>
            <td><%: Html.ActionLink("Edit", "Edit", new { id = item.id_config }) %> | <%: Html.ActionLink("Delete", "Delete", new { id = item.id_config }) %></td>
        </tr>
    <% } %>
    </table>
</body>
</html>
