/*
 * Returns the composition page's Razor view at MedicalMaster/MasterMedComposition, but only to
 * users who hold the composition row's permission.
 */
#nullable enable
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.MedicalMaster.Pages;

[PageAuthorize(typeof(MasterMedCompositionRow))]
public class MasterMedCompositionController : Controller
{
    [Route("MedicalMaster/MasterMedComposition")]
    public ActionResult Index()
    {
        return View("~/Modules/MedicalMaster/MasterMedComposition/MasterMedCompositionIndex.cshtml");
    }
}
