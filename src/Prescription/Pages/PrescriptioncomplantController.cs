/*
 * Serves the Prescriptioncomplant index page, and only users who hold the row's page permission
 * can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptioncomplantRow))]
public class PrescriptioncomplantController : Controller
{
    [Route("Prescription/Prescriptioncomplant")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.Prescriptioncomplant.PrescriptioncomplantIndex);
    }
}
