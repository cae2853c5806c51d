/*
 * Turns on extensionless friendly URLs for Web Forms pages.
 */
using Microsoft.AspNet.FriendlyUrls;
using System.Web.Routing;

namespace WebApplication1
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            var settings = new FriendlyUrlSettings();
            // With Off, requests that use the .aspx extension are not redirected.
            settings.AutoRedirectMode = RedirectMode.Off;
            routes.EnableFriendlyUrls(settings);
        }
    }
}
