<%@ Page Title="Publicar noticia" Language="C#" MasterPageFile="~/Administration/NewsAndEvents/NewsAndEvents.Master" AutoEventWireup="true" CodeBehind="PublishNewsAndEvents.aspx.cs" Inherits="CallaDor.Administration.NewsAndEvents.PublishNewsAndEvents" ValidateRequest="false" %>
<asp:Content ContentPlaceHolderID="newsevents_content" runat="server">
<p>Título: <asp:TextBox ID="title_textbox" runat="server" />
    <asp:RequiredFieldValidator ID="TitleValidator" runat="server" ControlToValidate="title_textbox" ErrorMessage="Requerido" /></p>
<ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
<ajaxToolkit:Editor ID="Editor" runat="server" Rows="20" Columns="80" />
<asp:Label ID="editor_error" runat="server" />
<asp:Button ID="publicar_nota" runat="server" Text="Publicar" OnClick="publicar_nota_Click" />
</asp:Content>
