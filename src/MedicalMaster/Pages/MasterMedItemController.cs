/*
 * Serves the item page at MedicalMaster/MasterMedItem, guarded by the item row's page permission.
 */
#nullable enable
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.MedicalMaster.Pages;

[PageAuthorize(typeof(MasterMedItemRow))]
public class MasterMedItemController : Controller
{
    [Route("MedicalMaster/MasterMedItem")]
    public ActionResult Index()
    {
        return View("~/Modules/MedicalMaster/MasterMedItem/MasterMedItemIndex.cshtml");
    }
}
