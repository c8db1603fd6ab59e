/*
 * Returns the nursing station management page at a fixed route. PageAuthorize checks the row's
 * permission before the Razor view is rendered.
 */
namespace TellaNex.Ipdmaster.Pages;

using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

[PageAuthorize(typeof(MasterHostNursingStationRow))]
public class MasterHostNursingStationController : Controller
{
    [Route("Ipdmaster/MasterHostNursingStation")]
    public ActionResult Index()
    {
        return View("~/Modules/Ipdmaster/MasterHostNursingStation/MasterHostNursingStationIndex.cshtml");
    }
}
