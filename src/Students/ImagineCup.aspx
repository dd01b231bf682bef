<%@ Page Title="ImagineCup" Language="C#" MasterPageFile="~/Students/Students.Master" AutoEventWireup="true" CodeBehind="ImagineCup.aspx.cs" Inherits="CallaDor.Students.ImagineCup" %>
<asp:Content ContentPlaceHolderID="students_content" runat="server">
<asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<div id="main_content_area" runat="server"></div>
</asp:Content>
