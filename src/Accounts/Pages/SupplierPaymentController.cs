using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using Serenity.Web;

namespace TellaNex.Accounts.Pages;

/// <summary>
/// Page access follows the read permission declared on SupplierPaymentRow.
/// </summary>
[PageAuthorize(typeof(SupplierPaymentRow))]
public class SupplierPaymentController : Controller
{
    [Route("Accounts/SupplierPayment")]
    public ActionResult Index()
    {
        return View("~/Modules/Accounts/SupplierPayment/SupplierPaymentIndex.cshtml");
    }
}
