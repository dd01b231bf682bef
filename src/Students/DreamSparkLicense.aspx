<%@ Page Title="Clave de DreamSpark" Language="C#" MasterPageFile="~/Students/Students.Master" AutoEventWireup="true" CodeBehind="DreamSparkLicense.aspx.cs" Inherits="CallaDor.Students.DreamSparkLicense" %>
<asp:Content ContentPlaceHolderID="students_content" runat="server">
<asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<p>Su clave de DreamSpark: <asp:Label ID="ds_license" runat="server" /></p>
</asp:Content>
