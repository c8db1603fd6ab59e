/*
 * Serves the PrescriptionExaminationE1 index page, and only users who hold the row's page
 * permission can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptionExaminationE1Row))]
public class PrescriptionExaminationE1Controller : Controller
{
    [Route("Prescription/PrescriptionExaminationE1")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.PrescriptionExaminationE1.PrescriptionExaminationE1Index);
    }
}
