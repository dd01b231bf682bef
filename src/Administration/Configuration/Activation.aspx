<%@ Page Title="Activación" Language="C#" MasterPageFile="~/Administration/Configuration/Configuration.master" AutoEventWireup="true" CodeBehind="Activation.aspx.cs" Inherits="CallaDor.Administration.Configuration.Activation" %>
<asp:Content ContentPlaceHolderID="configuration_content" runat="server">
<p>Solicite la activación del sitio para pedir claves de DreamSpark y Faculty Connection.</p>
<p>Institución: <asp:TextBox ID="institution_name" runat="server" />
    <asp:RequiredFieldValidator ID="institution_name_validator" runat="server" ControlToValidate="institution_name" ErrorMessage="Requerido" /></p>
<p>Dirección: <asp:TextBox ID="address" runat="server" />
    <asp:RequiredFieldValidator ID="address_validator" runat="server" ControlToValidate="address" ErrorMessage="Requerido" /></p>
<p>Ciudad: <asp:TextBox ID="city" runat="server" />
    <asp:RequiredFieldValidator ID="city_validator" runat="server" ControlToValidate="city" ErrorMessage="Requerido" /></p>
<p>Estado: <asp:TextBox ID="state" runat="server" />
    <asp:RequiredFieldValidator ID="state_validator" runat="server" ControlToValidate="state" ErrorMessage="Requerido" /></p>
<p>Código postal: <asp:TextBox ID="postal_code" runat="server" />
    <asp:RequiredFieldValidator ID="postal_code_validator" runat="server" ControlToValidate="postal_code" ErrorMessage="Requerido" />
    <asp:RegularExpressionValidator ID="RegularExpressionValidator" runat="server" ControlToValidate="postal_code" ValidationExpression="\d{5}" ErrorMessage="Cinco dígitos" /></p>
<p>Contacto: <asp:TextBox ID="contact_name" runat="server" />
    <asp:RequiredFieldValidator ID="contact_name_validator" runat="server" ControlToValidate="contact_name" ErrorMessage="Requerido" /></p>
<p>Correo electrónico: <asp:TextBox ID="contact_email" runat="server" />
    <asp:RequiredFieldValidator ID="contact_email_validator" runat="server" ControlToValidate="contact_email" ErrorMessage="Requerido" />
    <asp:RegularExpressionValidator ID="EmailRegexValidator" runat="server" ControlToValidate="contact_email" ValidationExpression="\S+@\S+\.\S+" ErrorMessage="Correo no válido" /></p>
<p>Teléfono: <asp:TextBox ID="contact_phone" runat="server" />
    <asp:RequiredFieldValidator ID="contact_phone_validator" runat="server" ControlToValidate="contact_phone" ErrorMessage="Requerido" /></p>
<asp:Button ID="send_activation_form" runat="server" Text="Enviar" OnClick="send_activation_form_Click" />
<asp:Label ID="error_label" runat="server" />
</asp:Content>
