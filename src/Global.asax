<%@ Application Inherits="WebApplication1.Global" Language="C#" %>
