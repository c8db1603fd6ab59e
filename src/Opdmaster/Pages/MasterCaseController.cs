/*
 * Serves the page at Opdmaster/MasterCase by rendering a fixed Razor view, only to users who pass
 * the page authorization tied to MasterCaseRow.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Opdmaster.Pages
{
    [PageAuthorize(typeof(MasterCaseRow))]
    public partial class MasterCaseController : Controller
    {
        [Route("Opdmaster/MasterCase")]
        public ActionResult Index()
        {
            return View("~/Modules/Opdmaster/MasterCase/MasterCaseIndex.cshtml");
        }
    }
}
