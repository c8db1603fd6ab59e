/*
 * Serves the company page at MedicalMaster/MasterMedCompany, first requiring the company row's
 * page permission, then returning its Razor view.
 */
#nullable enable
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.MedicalMaster.Pages;

[PageAuthorize(typeof(MasterMedCompanyRow))]
public class MasterMedCompanyController : Controller
{
    [Route("MedicalMaster/MasterMedCompany")]
    public ActionResult Index()
    {
        return View("~/Modules/MedicalMaster/MasterMedCompany/MasterMedCompanyIndex.cshtml");
    }
}
