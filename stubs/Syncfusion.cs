// Stand-in for Syncfusion's Essential JS 1 server library (not served): paging, and a Grid that starts ejGrid.
using System.Collections;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Syncfusion.JavaScript
{
    public class DataManager
    {
        public int Skip { get; set; }
        public int Take { get; set; }
    }
}

namespace Syncfusion.JavaScript.DataSources
{
    public class DataOperations
    {
        public IEnumerable Execute(IEnumerable dataSource, DataManager dm)
        {
            // Only Skip and Take are applied; the real Execute also sorts, filters and searches by
            // the DataManager's settings.
            return dataSource.Cast<object>().Skip(dm.Skip).Take(dm.Take);
        }
    }
}

namespace Syncfusion.Linq
{
    public static class QueryableExtensions
    {
        public static int Count(this IQueryable source)
        {
            return Queryable.Count(source.Cast<object>());
        }
    }
}

namespace Syncfusion.JavaScript.Models
{
    public class DataSource
    {
        public string URL { get; set; }
        public string Adaptor { get; set; }
    }
}

namespace Syncfusion.JavaScript.Web
{
    public class Grid : WebControl
    {
        public bool AllowPaging { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public Models.DataSource DataManager { get; } = new Models.DataSource();

        protected override void Render(HtmlTextWriter writer)
        {
            // Only paging and the remote data source reach ejGrid here, unlike the real control,
            // which writes all its grid settings.
            writer.Write("<div id=\"{0}\"></div><script>$(function () {{ $(\"#{0}\").ejGrid({{ dataSource: ej.DataManager({{ url: \"{1}\", adaptor: new ej.{2}() }}), allowPaging: {3} }}); }});</script>",
                ClientID, DataManager.URL, DataManager.Adaptor, AllowPaging ? "true" : "false");
        }
    }
}
