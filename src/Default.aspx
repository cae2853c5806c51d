<%@ Page Title="Informe diario de gas" Language="C#" MasterPageFile="~/Site.Master" Inherits="WebApplication1._Default" %>
<%@ Register Assembly="WebApplication1" Namespace="Syncfusion.JavaScript.Web" TagPrefix="ej" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <link href="node_modules/syncfusion-javascript/Content/ej/web/default-theme/ej.web.all.min.css" rel="stylesheet" />
    <script src="node_modules/jquery/dist/jquery.min.js"></script>
    <script src="node_modules/jsrender/jsrender.min.js"></script>
    <script src="node_modules/syncfusion-javascript/Scripts/ej/web/ej.web.all.min.js"></script>
    <ej:Grid ID="gridDataReport" runat="server" AllowPaging="True">
        <DataManager URL="Default.aspx/GetData2" Adaptor="WebMethodAdaptor" />
    </ej:Grid>
</asp:Content>
