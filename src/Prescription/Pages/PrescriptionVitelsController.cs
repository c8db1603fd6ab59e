/*
 * Serves the PrescriptionVitels index page, and only users with the row's page permission can open
 * it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptionVitelsRow))]
public class PrescriptionVitelsController : Controller
{
    [Route("Prescription/PrescriptionVitels")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.PrescriptionVitels.PrescriptionVitelsIndex);
    }
}
