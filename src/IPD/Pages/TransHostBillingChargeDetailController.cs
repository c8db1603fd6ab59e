/*
 * Serves the IPD/TransHostBillingChargeDetail page by returning its fixed Razor view, gated by the
 * row type's page permission.
 */
namespace TellaNex.IPD.Pages;

[PageAuthorize(typeof(TransHostBillingChargeDetailRow))]
public class TransHostBillingChargeDetailController : Controller
{
    [Route("IPD/TransHostBillingChargeDetail")]
    public ActionResult Index()
    {
        return View("~/Modules/IPD/TransHostBillingChargeDetail/TransHostBillingChargeDetailIndex.cshtml");
    }
}
