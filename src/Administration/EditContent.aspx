<%@ Page Title="Editar contenido" Language="C#" MasterPageFile="~/Administration/Shared/Administration.Master" AutoEventWireup="true" CodeBehind="EditContent.aspx.cs" Inherits="CallaDor.Administration.EditContent" ValidateRequest="false" %>
<asp:Content ContentPlaceHolderID="main_content" runat="server">
<p><asp:LoginName ID="LoginName" runat="server" /> | <asp:LoginStatus ID="LoginStatus" runat="server" LogoutText="Cerrar sesión" LogoutAction="RedirectToLoginPage" /></p>
<ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager" runat="server" />
<ajaxToolkit:Editor ID="ContentEditor" runat="server" Rows="20" Columns="80" />
<asp:Button ID="save_changes" runat="server" Text="Guardar cambios" OnClick="save_changes_Click" />
</asp:Content>
