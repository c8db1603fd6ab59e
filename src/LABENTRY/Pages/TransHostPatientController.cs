/*
 * Serves the patient index page to users permitted to read patient rows.
 */
namespace TellaNex.LABENTRY.Pages;

[PageAuthorize(typeof(TransHostPatientRow))]
public class TransHostPatientController : Controller
{
    [Route("LABENTRY/TransHostPatient")]
    public ActionResult Index()
    {
        return View("~/Modules/LABENTRY/TransHostPatient/TransHostPatientIndex.cshtml");
    }
}
