/*
 * Renders the category page at MedicalMaster/MasterMedCategory after checking the permission that
 * the category row type declares.
 */
#nullable enable
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.MedicalMaster.Pages;

[PageAuthorize(typeof(MasterMedCategoryRow))]
public class MasterMedCategoryController : Controller
{
    [Route("MedicalMaster/MasterMedCategory")]
    public ActionResult Index()
    {
        return View("~/Modules/MedicalMaster/MasterMedCategory/MasterMedCategoryIndex.cshtml");
    }
}
