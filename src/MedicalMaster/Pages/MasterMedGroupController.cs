/*
 * Shows the group page at MedicalMaster/MasterMedGroup, behind the permission declared by the
 * group row type.
 */
#nullable enable
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.MedicalMaster.Pages;

[PageAuthorize(typeof(MasterMedGroupRow))]
public class MasterMedGroupController : Controller
{
    [Route("MedicalMaster/MasterMedGroup")]
    public ActionResult Index()
    {
        return View("~/Modules/MedicalMaster/MasterMedGroup/MasterMedGroupIndex.cshtml");
    }
}
