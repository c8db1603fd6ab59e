/*
 * Serves the PrescriptionMedAdvice index page, and only users who hold the row's page permission
 * can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptionMedAdviceRow))]
public class PrescriptionMedAdviceController : Controller
{
    [Route("Prescription/PrescriptionMedAdvice")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.PrescriptionMedAdvice.PrescriptionMedAdviceIndex);
    }
}
