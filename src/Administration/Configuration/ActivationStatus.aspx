<%@ Page Title="Estado de la activación" Language="C#" MasterPageFile="~/Administration/Configuration/Configuration.master" AutoEventWireup="true" CodeBehind="ActivationStatus.aspx.cs" Inherits="CallaDor.Administration.Configuration.ActivationStatus" %>
<asp:Content ContentPlaceHolderID="configuration_content" runat="server">
<div id="actiation_message" runat="server"></div>
</asp:Content>
