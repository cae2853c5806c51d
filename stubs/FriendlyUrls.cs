// Stand-in for Microsoft.AspNet.FriendlyUrls (not served): extensionless page routes and the mobile view switch.
using System.Web;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace Microsoft.AspNet.FriendlyUrls
{
    public enum RedirectMode
    {
        Off
    }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class RouteCollectionExtensions
    {
        /// <summary>
        /// Settings are ignored here; the real method can redirect .aspx URLs to extensionless ones
        /// unless AutoRedirectMode is Off.
        /// </summary>
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            routes.RouteExistingFiles = true;
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{view}", new RouteValueDictionary { { "__redir", true } }, new FriendlyUrlRouteHandler()));
            // Only single-segment URLs map to pages here; the real package also resolves nested
            // paths and passes extra segments to the page.
            routes.Add(new Route("{page}", new RouteValueDictionary { { "page", "Default" } }, new FriendlyUrlRouteHandler()));
        }
    }

    public class FriendlyUrlRouteHandler : IRouteHandler
    {
        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            var context = requestContext.HttpContext;
            var values = requestContext.RouteData.Values;
            if (values.ContainsKey("view"))
            {
                context.Response.Cookies.Add(new HttpCookie(WebFormsFriendlyUrlResolver.ViewCookie, (string)values["view"]));
                context.Response.Redirect(context.Request.QueryString["ReturnUrl"]);
            }
            var path = "~/" + ((string)values["page"]).Replace(".aspx", "") + ".aspx";
            if (!HostingEnvironment.VirtualPathProvider.FileExists(path))
            {
                throw new HttpException(404, "Not Found");
            }
            var page = (Page)BuildManager.CreateInstanceFromVirtualPath(path, typeof(Page));
            page.PreInit += (sender, e) =>
            {
                if (WebFormsFriendlyUrlResolver.IsMobileView(context))
                {
                    // The mobile master name is used without checking that the file exists, unlike
                    // the real resolver, which keeps the normal master page.
                    page.MasterPageFile = page.MasterPageFile.Replace(".Master", ".Mobile.Master");
                }
            };
            return page;
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public class WebFormsFriendlyUrlResolver
    {
        public const string ViewCookie = "__FriendlyUrls_View";

        public static bool IsMobileView(HttpContextBase httpContext)
        {
            var cookie = httpContext.Request.Cookies[ViewCookie];
            return cookie == null ? httpContext.Request.Browser.IsMobileDevice : cookie.Value == "Mobile";
        }
    }
}
