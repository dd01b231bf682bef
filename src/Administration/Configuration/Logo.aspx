<%@ Page Title="Logotipo" Language="C#" MasterPageFile="~/Administration/Configuration/Configuration.master" AutoEventWireup="true" CodeBehind="Logo.aspx.cs" Inherits="CallaDor.Administration.Configuration.Logo" %>
<asp:Content ContentPlaceHolderID="configuration_content" runat="server">
<asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<p>Logotipo de la institución (.gif, .jpg, .jpeg o .png):</p>
<asp:FileUpload ID="upload_logo" runat="server" />
<asp:Button ID="upload_button" runat="server" Text="Subir" OnClick="upload_button_Click" />
<asp:Label ID="upload_status" runat="server" />
</asp:Content>
