/*
 * Builds a link that switches between mobile and desktop views. The control hides itself when the
 * switch route is missing.
 */
using System;
using System.Web;
using System.Web.Routing;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace WebApplication1
{
    public partial class ViewSwitcher : System.Web.UI.UserControl
    {
        protected string CurrentView { get; private set; }
        protected string AlternateView { get; private set; }
        protected string SwitchUrl { get; private set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            var isMobile = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));
            CurrentView = isMobile ? "Mobile" : "Desktop";
            AlternateView = isMobile ? "Desktop" : "Mobile";

            var switchViewRoute = "AspNet.FriendlyUrls.SwitchView";
            // Gets null when friendly URLs did not register the switch-view route.
            var switchViewRouteData = RouteTable.Routes[switchViewRoute];
            if (switchViewRouteData == null)
            {
                Visible = false;
                return;
            }

            // Sends the user back to the current page after switching. The raw URL is URL-encoded
            // so its own query string stays inside ReturnUrl.
            var switchViewUrl = GetRouteUrl(switchViewRoute, new { view = AlternateView, __redir = true });
            switchViewUrl = switchViewUrl + "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);
            SwitchUrl = switchViewUrl;
        }
    }
}
