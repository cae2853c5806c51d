/*
 * Code-behind for the mobile master page. It declares the content placeholders and the form from
 * its markup, and its load handler is empty.
 */
using System;
using System.Web;
using System.Web.UI;

namespace WebApplication1
{
    public partial class Site_Mobile : MasterPage
    {
        protected System.Web.UI.WebControls.ContentPlaceHolder HeadContent;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.ContentPlaceHolder FeaturedContent;
        protected System.Web.UI.WebControls.ContentPlaceHolder MainContent;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
