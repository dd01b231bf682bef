<%@ Page Title="Nombre de usuario" Language="C#" MasterPageFile="~/Administration/Profile/Profile.Master" AutoEventWireup="true" CodeBehind="ChangeUsername.aspx.cs" Inherits="CallaDor.Administration.Profile.ChangeUsername" %>
<asp:Content ContentPlaceHolderID="profile_content" runat="server">
<asp:Image ID="Image4" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<p>Nombre de usuario: <asp:TextBox ID="Update_Username" runat="server" />
    <asp:RequiredFieldValidator ID="Requiredfieldvalidator1" runat="server" ControlToValidate="Update_Username" ErrorMessage="Requerido" />
    <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="Update_Username" ValidationExpression="[a-z0-9_.]+" ErrorMessage="Sólo minúsculas, números, punto y guion bajo" /></p>
<asp:Button ID="Update_Button" runat="server" Text="Cambiar" OnClick="Update_Button_Click" />
<asp:Label ID="Update_ErrorMessage" runat="server" />
</asp:Content>
