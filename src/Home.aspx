<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Home.aspx.cs" Inherits="CallaDor.Home" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>Inicio</title></head>
<body>
<form id="home_form" runat="server">
<div>
    <asp:Image ID="institution" runat="server" ImageUrl="~/Content/Images/blank.gif" AlternateText="Institución" />
    <asp:Image ID="microsoft" runat="server" ImageUrl="~/Content/Images/blank.gif" AlternateText="Microsoft" />
    <asp:Image ID="img1" runat="server" ImageUrl="~/Content/Images/blank.gif" />
</div>
<ul>
    <li><asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/blank.gif" /><a href="/Students/DreamSpark.aspx">Estudiantes</a></li>
    <li><asp:Image ID="Image2" runat="server" ImageUrl="~/Content/Images/blank.gif" /><a href="/Faculty/FacultyConnection.aspx">Docentes</a></li>
    <li><asp:Image ID="Image3" runat="server" ImageUrl="~/Content/Images/blank.gif" /><a href="/Benefits/MsdnAA.aspx">Beneficios</a></li>
    <li><asp:Image ID="Image4" runat="server" ImageUrl="~/Content/Images/blank.gif" /><a href="/Entrepeneurs/BizSpark.aspx">Emprendedores</a></li>
    <li><asp:Image ID="Image5" runat="server" ImageUrl="~/Content/Images/blank.gif" /><a href="/GraduatesAndCareers/S2B.aspx">Egresados y carreras</a></li>
    <li><asp:Image ID="Image6" runat="server" ImageUrl="~/Content/Images/blank.gif" /><a href="/NewsAndEvents/AllNewsAndEvents.aspx">Noticias y eventos</a></li>
    <li><asp:Image ID="Image7" runat="server" ImageUrl="~/Content/Images/blank.gif" /><a href="/Contact.aspx">Ayuda y contacto</a></li>
</ul>
<div id="main_content_area" runat="server"></div>
<asp:HyperLink ID="edit_url" runat="server" NavigateUrl="~/Administration/EditContent.aspx?edit=/Home.aspx"><asp:Image ID="edit_icon" runat="server" ImageUrl="~/Content/Images/blank.gif" />Editar</asp:HyperLink>
<asp:Label ID="error_label" runat="server" />
<h2><asp:Image ID="Image8" runat="server" ImageUrl="~/Content/Images/blank.gif" />Noticias y eventos de Microsoft</h2>
<% foreach (var item in microsoftNewsEvents) { %>
    <div class="news"><h3><%: item.title %></h3><p><%: item.publication_date.ToString("dd/MM/yyyy") %></p><div><%= item.note %></div></div>
<% } %>
<h2><asp:Image ID="Image9" runat="server" ImageUrl="~/Content/Images/blank.gif" />Noticias y eventos de la institución</h2>
<% foreach (var item in institutionNewsEvents) { %>
    <div class="news"><h3><%: item.title %></h3><p><%: item.publication_date.ToString("dd/MM/yyyy") %></p><div><%= item.note %></div></div>
<% } %>
<div>
    <asp:Image ID="Image10" runat="server" ImageUrl="~/Content/Images/blank.gif" />
    <asp:Image ID="Image11" runat="server" ImageUrl="~/Content/Images/blank.gif" />
    <asp:Image ID="Image12" runat="server" ImageUrl="~/Content/Images/blank.gif" />
    <asp:Image ID="Image13" runat="server" ImageUrl="~/Content/Images/blank.gif" />
</div>
</form>
</body>
</html>
