<%@ Page Title="Contact" Language="C#" MasterPageFile="~/Site.Master" Inherits="WebApplication1.Contact" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Contact</h2>
    <p>Ask the gas operations team.</p>
</asp:Content>
