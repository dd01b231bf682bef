<%@ Page Title="BizSpark" Language="C#" MasterPageFile="~/Entrepeneurs/Entrepeneurs.Master" AutoEventWireup="true" CodeBehind="BizSpark.aspx.cs" Inherits="CallaDor.Entrepeneurs.BizSpark" %>
<asp:Content ContentPlaceHolderID="entrepeneurs_content" runat="server">
<asp:Image ID="Image2" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<div id="main_content_area" runat="server"></div>
</asp:Content>
