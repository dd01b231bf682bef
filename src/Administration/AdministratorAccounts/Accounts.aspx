<%@ Page Title="Administradores" Language="C#" MasterPageFile="~/Administration/AdministratorAccounts/AdministratorAccounts.Master" AutoEventWireup="true" CodeBehind="Accounts.aspx.cs" Inherits="CallaDor.Administration.AdministratorAccounts.Accounts" %>
<asp:Content ContentPlaceHolderID="admin_accounts_content" runat="server">
<asp:Image ID="Image4" runat="server" ImageUrl="~/Content/Images/blank.gif" />
<asp:GridView ID="administrators_grid" runat="server" DataSourceID="AdministratorsDataSource" AutoGenerateColumns="false">
    <Columns>
        <asp:BoundField DataField="username" HeaderText="Usuario" />
        <asp:BoundField DataField="name" HeaderText="Nombre" />
        <asp:BoundField DataField="lastname" HeaderText="Apellido" />
        <asp:BoundField DataField="email" HeaderText="Correo electrónico" />
    </Columns>
</asp:GridView>
<asp:EntityDataSource ID="AdministratorsDataSource" runat="server" ConnectionString="name=CallaDorEntities" DefaultContainerName="CallaDorEntities" EntitySetName="Administrators" />
</asp:Content>
