<%@ Page Title="Solicitud de BizSpark" Language="C#" MasterPageFile="~/Entrepeneurs/Entrepeneurs.Master" AutoEventWireup="true" CodeBehind="BizSparkApply.aspx.cs" Inherits="CallaDor.Entrepeneurs.BizSparkApply" %>
<asp:Content ContentPlaceHolderID="entrepeneurs_content" runat="server">
<asp:Image ID="Image2" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="Panel" runat="server">
<ContentTemplate>
<p>Empresa: <asp:TextBox ID="company_name" runat="server" />
    <asp:RequiredFieldValidator ID="company_name_validator" runat="server" ControlToValidate="company_name" ErrorMessage="Requerido" /></p>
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
<p>Teléfono: <asp:TextBox ID="contact_phone" runat="server" />
    <asp:RequiredFieldValidator ID="contact_phone_validator" runat="server" ControlToValidate="contact_phone" ErrorMessage="Requerido" /></p>
<p>Correo electrónico: <asp:TextBox ID="contact_email" runat="server" />
    <asp:RequiredFieldValidator ID="contact_email_validator" runat="server" ControlToValidate="contact_email" ErrorMessage="Requerido" />
    <asp:RegularExpressionValidator ID="EmailRegexValidator" runat="server" ControlToValidate="contact_email" ValidationExpression="\S+@\S+\.\S+" ErrorMessage="Correo no válido" /></p>
<p>Sitio web: <asp:TextBox ID="website_url" runat="server" />
    <asp:RequiredFieldValidator ID="website_url_validator" runat="server" ControlToValidate="website_url" ErrorMessage="Requerido" /></p>
<p>Comentarios adicionales: <textarea id="additional_comments" runat="server"></textarea></p>
<asp:Button ID="send_activation_form" runat="server" Text="Enviar" OnClick="send_activation_form_Click" />
<asp:Label ID="success_label" runat="server" />
<asp:Label ID="error_label" runat="server" />
</ContentTemplate>
</asp:UpdatePanel>
<asp:UpdateProgress ID="PageUpdateProgress" runat="server" AssociatedUpdatePanelID="Panel"><ProgressTemplate>Enviando...</ProgressTemplate></asp:UpdateProgress>
</asp:Content>
