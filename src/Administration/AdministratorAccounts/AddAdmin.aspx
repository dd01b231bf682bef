<%@ Page Title="Agregar administrador" Language="C#" MasterPageFile="~/Administration/AdministratorAccounts/AdministratorAccounts.Master" AutoEventWireup="true" CodeBehind="AddAdmin.aspx.cs" Inherits="CallaDor.Administration.AdministratorAccounts.AddAdmin" %>
<asp:Content ContentPlaceHolderID="admin_accounts_content" runat="server">
<asp:Image ID="Image4" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<asp:Label ID="ErrorMessage" runat="server" />
<p>Usuario: <asp:TextBox ID="Username" runat="server" />
    <asp:RequiredFieldValidator ID="UsernameValidator" runat="server" ControlToValidate="Username" ErrorMessage="Requerido" />
    <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="Username" ValidationExpression="[a-z0-9_.]+" ErrorMessage="Sólo minúsculas, números, punto y guion bajo" /></p>
<p>Contraseña: <asp:TextBox ID="Password" runat="server" TextMode="Password" />
    <asp:RequiredFieldValidator ID="PasswordValidator" runat="server" ControlToValidate="Password" ErrorMessage="Requerido" /></p>
<p>Repetir contraseña: <asp:TextBox ID="Retype_Password" runat="server" TextMode="Password" />
    <asp:RequiredFieldValidator ID="Retype_Password_Validator" runat="server" ControlToValidate="Retype_Password" ErrorMessage="Requerido" /></p>
<p>Nombre: <asp:TextBox ID="Name" runat="server" />
    <asp:RequiredFieldValidator ID="NameValidator" runat="server" ControlToValidate="Name" ErrorMessage="Requerido" /></p>
<p>Apellido: <asp:TextBox ID="Lastname" runat="server" />
    <asp:RequiredFieldValidator ID="LastnameValidator" runat="server" ControlToValidate="Lastname" ErrorMessage="Requerido" /></p>
<p>Correo electrónico: <asp:TextBox ID="Email" runat="server" />
    <asp:RequiredFieldValidator ID="EmailValidator" runat="server" ControlToValidate="Email" ErrorMessage="Requerido" />
    <asp:RegularExpressionValidator ID="EmailRegexValidator" runat="server" ControlToValidate="Email" ValidationExpression="\S+@\S+\.\S+" ErrorMessage="Correo no válido" /></p>
<asp:Button ID="CreateButton" runat="server" Text="Crear" OnClick="CreateButton_Click" />
</asp:Content>
