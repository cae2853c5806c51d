/*
 * Serves grid data as JSON through a static page method.
 */
using System;
using System.Web.Services;
using Syncfusion.JavaScript;
using Syncfusion.JavaScript.Models;
using Syncfusion.JavaScript.DataSources;
using Syncfusion.Linq;
using System.Web.Script.Services;
using System.Linq;
using System.Collections;
using WebApplication1.DAL;

namespace WebApplication1
{
    [ScriptService()]
    public partial class _Default : System.Web.UI.Page
    {
        protected Syncfusion.JavaScript.Web.Grid gridDataReport;

        protected void Page_Load(object sender, EventArgs e)
        {
          
            }

        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public static object GetData2(DataManager value)
        {
            // The whole table is loaded into memory, so the context can be disposed right away.
            Model1 Context = new Model1();
            IEnumerable dataSource = Context.InformeDiarioGas.ToList();
            Context.Dispose();
            // Counted before the grid operations run, so this is the total row count of the table.
            int count = dataSource.AsQueryable().Count();
            DataOperations operation = new DataOperations();
            // Applies the grid's DataManager requests, such as sorting and paging, to the
            // in-memory list.
            dataSource = operation.Execute(dataSource, value);
            return new { result = dataSource, count = count };
        }
    }
    
}
