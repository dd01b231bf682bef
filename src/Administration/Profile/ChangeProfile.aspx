<%@ Page Title="Perfil" Language="C#" MasterPageFile="~/Administration/Profile/Profile.Master" AutoEventWireup="true" CodeBehind="ChangeProfile.aspx.cs" Inherits="CallaDor.Administration.Profile.ChangeProfile" %>
<asp:Content ContentPlaceHolderID="profile_content" runat="server">
<asp:Image ID="Image4" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<p>Nombre: <asp:TextBox ID="Update_Name" runat="server" />
    <asp:RequiredFieldValidator ID="Requiredfieldvalidator4" runat="server" ControlToValidate="Update_Name" ErrorMessage="Requerido" /></p>
<p>Apellido: <asp:TextBox ID="Update_Lastname" runat="server" />
    <asp:RequiredFieldValidator ID="Requiredfieldvalidator5" runat="server" ControlToValidate="Update_Lastname" ErrorMessage="Requerido" /></p>
<p>Correo electrónico: <asp:TextBox ID="Update_Email" runat="server" />
    <asp:RequiredFieldValidator ID="Requiredfieldvalidator6" runat="server" ControlToValidate="Update_Email" ErrorMessage="Requerido" />
    <asp:RegularExpressionValidator ID="RegularExpressionValidator3" runat="server" ControlToValidate="Update_Email" ValidationExpression="\S+@\S+\.\S+" ErrorMessage="Correo no válido" /></p>
<asp:Button ID="Update_Button" runat="server" Text="Actualizar" OnClick="Update_Button_Click" />
<asp:Label ID="success_label" runat="server" />
<asp:Label ID="error_label" runat="server" />
</asp:Content>
