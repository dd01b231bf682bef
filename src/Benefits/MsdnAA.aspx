<%@ Page Title="MsdnAA" Language="C#" MasterPageFile="~/Benefits/Benefits.Master" AutoEventWireup="true" CodeBehind="MsdnAA.aspx.cs" Inherits="CallaDor.Benefits.MsdnAA" %>
<asp:Content ContentPlaceHolderID="benefits_content" runat="server">
<asp:Image ID="Image2" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<div id="main_content_area" runat="server"></div>
</asp:Content>
