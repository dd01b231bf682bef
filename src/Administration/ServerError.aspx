<%@ Page Title="Error" Language="C#" MasterPageFile="~/Administration/Shared/Administration.Master" AutoEventWireup="true" CodeBehind="ServerError.aspx.cs" Inherits="CallaDor.Administration.ServerError" %>
<asp:Content ContentPlaceHolderID="main_content" runat="server">
<p><asp:LoginName ID="LoginName" runat="server" /> | <asp:LoginStatus ID="LoginStatus" runat="server" LogoutText="Cerrar sesión" LogoutAction="RedirectToLoginPage" /></p>
<p>Error en la comunicación con el servidor. Intente nuevamente más tarde.</p>
</asp:Content>
