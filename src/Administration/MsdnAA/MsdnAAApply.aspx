<%@ Page Title="Solicitud de MSDNAA" Language="C#" MasterPageFile="~/Administration/MsdnAA/MsdnAA.Master" AutoEventWireup="true" CodeBehind="MsdnAAApply.aspx.cs" Inherits="CallaDor.Administration.MsdnAA.MsdnAAApply" %>
<asp:Content ContentPlaceHolderID="msdn_aa_content" runat="server">
<asp:Image ID="Image2" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="Panel" runat="server">
<ContentTemplate>
<asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/blank.gif" />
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
<p>Teléfono: <asp:TextBox ID="phone" runat="server" />
    <asp:RequiredFieldValidator ID="phone_validator" runat="server" ControlToValidate="phone" ErrorMessage="Requerido" /></p>
<p>RFC: <asp:TextBox ID="rfc" runat="server" />
    <asp:RequiredFieldValidator ID="rfc_validator" runat="server" ControlToValidate="rfc" ErrorMessage="Requerido" /></p>
<p>Número de Campus Agreement: <asp:TextBox ID="campus_agreement_number" runat="server" /></p>
<asp:Image ID="Image4" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<p>Administrador: <asp:TextBox ID="administrator_name" runat="server" />
    <asp:RequiredFieldValidator ID="administrator_name_validator" runat="server" ControlToValidate="administrator_name" ErrorMessage="Requerido" /></p>
<p>Correo electrónico: <asp:TextBox ID="administrator_email" runat="server" />
    <asp:RequiredFieldValidator ID="administrator_email_validator" runat="server" ControlToValidate="administrator_email" ErrorMessage="Requerido" />
    <asp:RegularExpressionValidator ID="EmailRegexValidator" runat="server" ControlToValidate="administrator_email" ValidationExpression="\S+@\S+\.\S+" ErrorMessage="Correo no válido" /></p>
<p>Número de estudiantes: <asp:TextBox ID="number_of_students" runat="server" />
    <asp:RequiredFieldValidator ID="number_of_students_validator" runat="server" ControlToValidate="number_of_students" ErrorMessage="Requerido" />
    <asp:RegularExpressionValidator ID="number_of_students_regex_validator" runat="server" ControlToValidate="number_of_students" ValidationExpression="\d+" ErrorMessage="Sólo números" /></p>
<p>Departamento: <asp:TextBox ID="administrator_department" runat="server" />
    <asp:RequiredFieldValidator ID="administrator_department_validator" runat="server" ControlToValidate="administrator_department" ErrorMessage="Requerido" /></p>
<asp:Button ID="SendForm" runat="server" Text="Enviar" OnClick="SendForm_Click" />
<asp:Label ID="success_label" runat="server" />
<asp:Label ID="error_label" runat="server" />
</ContentTemplate>
</asp:UpdatePanel>
<asp:UpdateProgress ID="PageUpdateProgress" runat="server" AssociatedUpdatePanelID="Panel"><ProgressTemplate>Enviando...</ProgressTemplate></asp:UpdateProgress>
</asp:Content>
