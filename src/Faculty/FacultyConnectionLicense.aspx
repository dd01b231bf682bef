<%@ Page Title="Clave de Faculty Connection" Language="C#" MasterPageFile="~/Faculty/Faculty.Master" AutoEventWireup="true" CodeBehind="FacultyConnectionLicense.aspx.cs" Inherits="CallaDor.Faculty.FacultyConnectionLicense" %>
<asp:Content ContentPlaceHolderID="faculty_content" runat="server">
<asp:Image ID="Image2" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<p>Su clave de Faculty Connection: <asp:Label ID="fc_license" runat="server" /></p>
</asp:Content>
