/*
 * Serves the lab registration detail index page, guarded by the detail row's page permission.
 */
namespace TellaNex.LABENTRY.Pages;

[PageAuthorize(typeof(TransHostLabRegistrationDetailRow))]
public class TransHostLabRegistrationDetailController : Controller
{
    [Route("LABENTRY/TransHostLabRegistrationDetail")]
    public ActionResult Index()
    {
        return View("~/Modules/LABENTRY/TransHostLabRegistrationDetail/TransHostLabRegistrationDetailIndex.cshtml");
    }
}
