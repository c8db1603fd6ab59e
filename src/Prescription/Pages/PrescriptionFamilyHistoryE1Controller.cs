/*
 * Serves the PrescriptionFamilyHistoryE1 index page, and only users who hold the row's page
 * permission can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptionFamilyHistoryE1Row))]
public class PrescriptionFamilyHistoryE1Controller : Controller
{
    [Route("Prescription/PrescriptionFamilyHistoryE1")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.PrescriptionFamilyHistoryE1.PrescriptionFamilyHistoryE1Index);
    }
}
