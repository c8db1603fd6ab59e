/*
 * Serves the page for the lab registration module, allowed only to users with the registration
 * row's read permission.
 */
namespace TellaNex.LABENTRY.Pages;

[PageAuthorize(typeof(TransHostLabRegistrationRow))]
public class TransHostLabRegistrationController : Controller
{
    [Route("LABENTRY/TransHostLabRegistration")]
    public ActionResult Index()
    {
        return View("~/Modules/LABENTRY/TransHostLabRegistration/TransHostLabRegistrationIndex.cshtml");
    }
}
