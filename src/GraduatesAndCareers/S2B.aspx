<%@ Page Title="S2B" Language="C#" MasterPageFile="~/GraduatesAndCareers/GraduatesAndCareers.Master" AutoEventWireup="true" CodeBehind="S2B.aspx.cs" Inherits="CallaDor.GraduatesAndCareers.S2B" %>
<asp:Content ContentPlaceHolderID="graduates_careers_content" runat="server">
<asp:Image ID="Image1" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<div id="main_content_area" runat="server"></div>
</asp:Content>
