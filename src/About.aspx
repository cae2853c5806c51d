<%@ Page Title="About" Language="C#" MasterPageFile="~/Site.Master" Inherits="WebApplication1.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>About</h2>
    <p>The daily report of gas operations.</p>
</asp:Content>
