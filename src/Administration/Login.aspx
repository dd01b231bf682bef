<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="CallaDor.Administration.Login" %>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>Administración</title></head>
<body>
<form id="form1" runat="server">
<div>
    <asp:Image ID="institution_logo" runat="server" ImageUrl="~/Content/Images/blank.gif" AlternateText="Institución" />
    <asp:Image ID="microsoft_logo" runat="server" ImageUrl="~/Content/Images/blank.gif" AlternateText="Microsoft" />
</div>
<asp:Login ID="login_form" runat="server" OnAuthenticate="login_Authenticate" TitleText="Iniciar sesión" UserNameLabelText="Usuario:" PasswordLabelText="Contraseña:" LoginButtonText="Entrar" RememberMeText="Recordarme" FailureText="Usuario o contraseña incorrectos." />
</form>
</body>
</html>
