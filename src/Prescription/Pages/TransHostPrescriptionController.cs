/*
 * Serves the TransHostPrescription index page, and only users who hold the row's page permission
 * can open it.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.Prescription.Pages;

[PageAuthorize(typeof(TransHostPrescriptionRow))]
public class TransHostPrescriptionController : Controller
{
    [Route("Prescription/TransHostPrescription")]
    public ActionResult Index()
    {
        return View(MVC.Views.Prescription.TransHostPrescription.TransHostPrescriptionIndex);
    }
}
