/*
 * Code-behind for the main master page, which has an empty load handler.
 */
using System;
using System.Web.UI;

namespace WebApplication1
{
    public partial class SiteMaster : MasterPage
    {
        protected System.Web.UI.WebControls.ContentPlaceHolder MainContent;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
