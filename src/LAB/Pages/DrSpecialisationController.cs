/*
 * Serves the DrSpecialisation page at LAB/DrSpecialisation by rendering its index view, only for
 * users holding the row's read permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.LAB.Pages;

[PageAuthorize(typeof(DrSpecialisationRow))]
public class DrSpecialisationController : Controller
{
    [Route("LAB/DrSpecialisation")]
    public ActionResult Index()
    {
        return View("~/Modules/LAB/DrSpecialisation/DrSpecialisationIndex.cshtml");
    }
}
