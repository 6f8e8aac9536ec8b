<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<Securfid_WEB.Models.configs>" %>
<% using (Html.BeginForm()) { %>
    <%: Html.ValidationSummary(true) %>
    <div><%: Html.LabelFor(m => m.temps_lectures) %> <%: Html.EditorFor(m => m.temps_lectures) %> <%: Html.ValidationMessageFor(m => m.temps_lectures) %></div>
    <div><%: Html.LabelFor(m => m.temps_alarme) %> <%: Html.EditorFor(m => m.temps_alarme) %> <%: Html.ValidationMessageFor(m => m.temps_alarme) %></div>
    <div><%: Html.LabelFor(m => m.email_de) %> <%: Html.EditorFor(m => m.email_de) %> <%: Html.ValidationMessageFor(m => m.email_de) %></div>
    <div><%: Html.LabelFor(m => m.email_a) %> <%: Html.EditorFor(m => m.email_a) %> <%: Html.ValidationMessageFor(m => m.email_a) %></div>
    <div><%: Html.LabelFor(m => m.stop_alarme) %> <%: Html.EditorFor(m => m.stop_alarme) %> <%: Html.ValidationMessageFor(m => m.stop_alarme) %></div>
    <input type="submit" value="Save" />
<% } %>
<p><%: Html.ActionLink("Back to List", "Index") %></p>
