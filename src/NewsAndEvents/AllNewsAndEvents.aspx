<%@ Page Title="Noticias y eventos" Language="C#" MasterPageFile="~/NewsAndEvents/NewsAndEvents.Master" AutoEventWireup="true" CodeBehind="AllNewsAndEvents.aspx.cs" Inherits="CallaDor.NewsAndEvents.AllNewsAndEvents" %>
<asp:Content ContentPlaceHolderID="news_events_content" runat="server">
<asp:Label ID="error_label" runat="server" />
<h2><asp:Image ID="microsoft" runat="server" ImageUrl="~/Content/Images/blank.gif" AlternateText="Microsoft" /><asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/blank.gif" />Noticias y eventos de Microsoft</h2>
<% foreach (var item in microsoftNewsEvents) { %>
    <div class="news"><h3><%: item.title %></h3><p><%: item.publication_date.ToString("dd/MM/yyyy") %></p><div><%= item.note %></div></div>
<% } %>
<a href="Microsoft.aspx"><asp:Image ID="Image2" runat="server" ImageUrl="~/Content/Images/blank.gif" />Ver todas</a>
<h2><asp:Image ID="institution" runat="server" ImageUrl="~/Content/Images/blank.gif" AlternateText="Institución" /><asp:Image ID="Image3" runat="server" ImageUrl="~/Content/Images/blank.gif" />Noticias y eventos de la institución</h2>
<% foreach (var item in institutionNewsEvents) { %>
    <div class="news"><h3><%: item.title %></h3><p><%: item.publication_date.ToString("dd/MM/yyyy") %></p><div><%= item.note %></div></div>
<% } %>
<a href="Institution.aspx"><asp:Image ID="Image4" runat="server" ImageUrl="~/Content/Images/blank.gif" />Ver todas</a>
</asp:Content>
