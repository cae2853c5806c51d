/*
 * Code-behind for the About page; its load handler does nothing.
 */
using System;
using System.Web;
using System.Web.UI;

namespace WebApplication1
{
    public partial class About : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
