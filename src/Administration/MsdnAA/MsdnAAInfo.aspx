<%@ Page Title="MSDN Academic Alliance" Language="C#" MasterPageFile="~/Administration/MsdnAA/MsdnAA.Master" AutoEventWireup="true" CodeBehind="MsdnAAInfo.aspx.cs" Inherits="CallaDor.Administration.MsdnAA.MsdnAAInfo" %>
<asp:Content ContentPlaceHolderID="msdn_aa_content" runat="server">
<asp:Image ID="Image2" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<p>MSDN Academic Alliance pone software de Microsoft a disposición de los departamentos académicos. <a href="MsdnAAApply.aspx">Solicite la membresía de su institución.</a></p>
</asp:Content>
