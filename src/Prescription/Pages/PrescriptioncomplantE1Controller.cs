/*
 * Serves the PrescriptioncomplantE1 index page, and only users who hold the row's page permission
 * can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptioncomplantE1Row))]
public class PrescriptioncomplantE1Controller : Controller
{
    [Route("Prescription/PrescriptioncomplantE1")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.PrescriptioncomplantE1.PrescriptioncomplantE1Index);
    }
}
