/*
 * Serves the charge page at Opdmaster/MasterHostCharge by rendering its fixed Razor view, gated by
 * MasterHostChargeRow's page authorization, which uses its read permission.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Opdmaster.Pages
{
    [PageAuthorize(typeof(MasterHostChargeRow))]
    public partial class MasterHostChargeController : Controller
    {
        [Route("Opdmaster/MasterHostCharge")]
        public ActionResult Index()
        {
            return View("~/Modules/Opdmaster/MasterHostCharge/MasterHostChargeIndex.cshtml");
        }
    }
}
