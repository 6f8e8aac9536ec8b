<%@ Application Codebehind="Global.asax.cs" Inherits="Securfid_WEB.MvcApplication" Language="C#" %>
