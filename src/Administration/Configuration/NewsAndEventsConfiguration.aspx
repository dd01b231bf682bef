<%@ Page Title="Configuración de noticias" Language="C#" MasterPageFile="~/Administration/Configuration/Configuration.master" AutoEventWireup="true" CodeBehind="NewsAndEventsConfiguration.aspx.cs" Inherits="CallaDor.Administration.Configuration.NewsAndEventsConfiguration" %>
<asp:Content ContentPlaceHolderID="configuration_content" runat="server">
<asp:RadioButtonList ID="newsAndEvents_options" runat="server">
    <asp:ListItem Value="All" Text="Todas las noticias y eventos de Microsoft, también los institucionales" />
    <asp:ListItem Value="Global" Text="Sólo las noticias y eventos globales" />
</asp:RadioButtonList>
<asp:Button ID="save_changes" runat="server" Text="Guardar" OnClick="save_changes_Click" />
<asp:Label ID="message" runat="server" />
</asp:Content>
