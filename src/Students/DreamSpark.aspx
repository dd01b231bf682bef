<%@ Page Title="DreamSpark" Language="C#" MasterPageFile="~/Students/Students.Master" AutoEventWireup="true" CodeBehind="DreamSpark.aspx.cs" Inherits="CallaDor.Students.DreamSpark" %>
<asp:Content ContentPlaceHolderID="students_content" runat="server">
<div id="main_content_area" runat="server"></div>
<p>Matrícula de estudiante:</p>
<asp:TextBox ID="id" runat="server" />
<asp:Button ID="submit_id" runat="server" Text="Solicitar clave" OnClick="submit_id_Click" />
<asp:Label ID="ds_license" runat="server" />
</asp:Content>
