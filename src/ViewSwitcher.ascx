<%@ Control Language="C#" Inherits="WebApplication1.ViewSwitcher" %>
<p><%: CurrentView %> view | <a href="<%: SwitchUrl %>">Switch to <%: AlternateView %></a></p>
