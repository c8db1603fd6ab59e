/*
 * Serves the PrescriptionFrequency index page, and only users who hold the row's page permission
 * can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptionFrequencyRow))]
public class PrescriptionFrequencyController : Controller
{
    [Route("Prescription/PrescriptionFrequency")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.PrescriptionFrequency.PrescriptionFrequencyIndex);
    }
}
