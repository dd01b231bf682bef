<%@ Page Title="Docentes" Language="C#" MasterPageFile="~/Administration/Shared/Administration.Master" AutoEventWireup="true" CodeBehind="UploadFaculty.aspx.cs" Inherits="CallaDor.Administration.UploadFaculty" %>
<asp:Content ContentPlaceHolderID="main_content" runat="server">
<p><asp:LoginName ID="LoginName" runat="server" /> | <asp:LoginStatus ID="LoginStatus" runat="server" LogoutText="Cerrar sesión" LogoutAction="RedirectToLoginPage" /></p>
<asp:Image ID="FAcultyLogo" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<p>Archivo de Excel (.xls o .xlsx) cuya hoja Sheet1 tiene la columna Docentes:</p>
<asp:FileUpload ID="txtFilePath" runat="server" />
<asp:Button ID="btnUpload" runat="server" Text="Subir" OnClick="btnUpload_Click" />
<asp:Label ID="lblMessage" runat="server" Visible="false" />
<asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/blank.gif" />
</asp:Content>
