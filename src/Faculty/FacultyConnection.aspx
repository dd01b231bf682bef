<%@ Page Title="Faculty Connection" Language="C#" MasterPageFile="~/Faculty/Faculty.Master" AutoEventWireup="true" CodeBehind="FacultyConnection.aspx.cs" Inherits="CallaDor.Faculty.FacultyConnection" %>
<asp:Content ContentPlaceHolderID="faculty_content" runat="server">
<asp:Image ID="Image2" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<div id="main_content_area" runat="server"></div>
<p>Número de docente:</p>
<asp:TextBox ID="id" runat="server" />
<asp:Button ID="submit_id" runat="server" Text="Solicitar clave" OnClick="submit_id_Click" />
<asp:Label ID="fc_license" runat="server" />
</asp:Content>
