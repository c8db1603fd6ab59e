/*
 * Serves the PrescriptionDignisis index page, and only users who hold the row's page permission
 * can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptionDignisisRow))]
public class PrescriptionDignisisController : Controller
{
    [Route("Prescription/PrescriptionDignisis")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.PrescriptionDignisis.PrescriptionDignisisIndex);
    }
}
