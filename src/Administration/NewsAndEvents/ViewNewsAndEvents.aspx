<%@ Page Title="Noticias publicadas" Language="C#" MasterPageFile="~/Administration/NewsAndEvents/NewsAndEvents.Master" AutoEventWireup="true" CodeBehind="ViewNewsAndEvents.aspx.cs" Inherits="CallaDor.Administration.NewsAndEvents.ViewNewsAndEvents" %>
<%@ Import Namespace="System.Linq" %>
<asp:Content ContentPlaceHolderID="newsevents_content" runat="server">
<h2><asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/blank.gif" />Noticias y eventos de la institución</h2>
<% foreach (var item in newsEvents.Skip((page - 1) * 5).Take(5)) { %>
    <div class="news"><h3><%: item.title %></h3><p><%: item.publication_date.ToString("dd/MM/yyyy") %></p><div><%= item.note %></div></div>
<% } %>
<p><asp:Image ID="Image4" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<% if (page > 1) { %><a href="ViewNewsAndEvents.aspx?page=<%= page - 1 %>">Anterior</a><% } %>
<% if (page * 5 < newsEvents.Count) { %><a href="ViewNewsAndEvents.aspx?page=<%= page + 1 %>">Siguiente</a><% } %>
</p>
</asp:Content>
