/*
 * Serves the client list page view at route ClintList/ClintList to users who pass the page
 * permission taken from ClintListRow.
 */
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using MyRow = TellaNex.ClintList.ClintListRow;

namespace TellaNex.ClintList.Pages
{
    [PageAuthorize(typeof(MyRow))]
    public class ClintListController : Controller
    {
        [Route("ClintList/ClintList")]
        public ActionResult Index()
        {
            return View("~/Modules/ClintList/ClintList/ClintListIndex.cshtml");
        }
    }
}
