<%@ Page Title="Contraseña" Language="C#" MasterPageFile="~/Administration/Profile/Profile.Master" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="CallaDor.Administration.Profile.ChangePassword" %>
<asp:Content ContentPlaceHolderID="profile_content" runat="server">
<asp:Image ID="Image4" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<p>Nueva contraseña: <asp:TextBox ID="NewPassword" runat="server" TextMode="Password" />
    <asp:RequiredFieldValidator ID="Requiredfieldvalidator3" runat="server" ControlToValidate="NewPassword" ErrorMessage="Requerido" /></p>
<p>Repetir contraseña: <asp:TextBox ID="Retype_NewPassword" runat="server" TextMode="Password" />
    <asp:RequiredFieldValidator ID="Requiredfieldvalidator7" runat="server" ControlToValidate="Retype_NewPassword" ErrorMessage="Requerido" /></p>
<asp:Button ID="ChangePassword_Button" runat="server" Text="Cambiar contraseña" OnClick="ChangePassword_Button_Click" />
<asp:Label ID="success_label" runat="server" />
<asp:Label ID="error_label" runat="server" />
</asp:Content>
