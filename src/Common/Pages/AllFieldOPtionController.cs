/*
 * Serves the page at the Common/AllFieldOPtion route by rendering a fixed Razor view, once access
 * has passed the permission check tied to the AllFieldOPtionRow type.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using MyRow = TellaNex.Common.AllFieldOPtionRow;

namespace TellaNex.Common.Pages
{
    [PageAuthorize(typeof(MyRow))]
    public class AllFieldOPtionController : Controller
    {
        [Route("Common/AllFieldOPtion")]
        public ActionResult Index()
        {
            return View("~/Modules/Common/AllFieldOPtion/AllFieldOPtionIndex.cshtml");
        }
    }
}
