/*
 * Serves the PrescriptionExamination index page, and only users who hold the row's page permission
 * can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(PrescriptionExaminationRow))]
public class PrescriptionExaminationController : Controller
{
    [Route("Prescription/PrescriptionExamination")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.PrescriptionExamination.PrescriptionExaminationIndex);
    }
}
