<%@ Page Title="Ayuda y contacto" Language="C#" MasterPageFile="~/Shared/Site.Master" AutoEventWireup="true" CodeBehind="Contact.aspx.cs" Inherits="CallaDor.Contact" %>
<asp:Content ContentPlaceHolderID="main_content" runat="server">
<div id="main_content_area" runat="server"></div>
</asp:Content>
