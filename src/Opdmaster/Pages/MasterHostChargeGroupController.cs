/*
 * Serves the charge group page at Opdmaster/MasterHostChargeGroup from a fixed Razor view,
 * available only to users passing MasterHostChargeGroupRow's page authorization.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Opdmaster.Pages
{
    [PageAuthorize(typeof(MasterHostChargeGroupRow))]
    public class MasterHostChargeGroupController : Controller
    {
        [Route("Opdmaster/MasterHostChargeGroup")]
        public ActionResult Index()
        {
            return View("~/Modules/Opdmaster/MasterHostChargeGroup/MasterHostChargeGroupIndex.cshtml");
        }
    }
}
