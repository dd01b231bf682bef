<%@ Page Title="Error" Language="C#" MasterPageFile="~/Shared/Site.Master" AutoEventWireup="true" CodeBehind="ServerError.aspx.cs" Inherits="CallaDor.ServerError" %>
<asp:Content ContentPlaceHolderID="main_content" runat="server">
<p>Error en la comunicación con el servidor. Intente nuevamente más tarde. Si el problema persiste, contacte al administrador del sitio en su institución.</p>
</asp:Content>
