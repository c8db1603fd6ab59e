/*
 * Serves the PrescriptionFamilyHistory index page, and only users who hold the row's page
 * permission can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptionFamilyHistoryRow))]
public class PrescriptionFamilyHistoryController : Controller
{
    [Route("Prescription/PrescriptionFamilyHistory")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.PrescriptionFamilyHistory.PrescriptionFamilyHistoryIndex);
    }
}
