using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using Serenity.Web;

namespace TellaNex.Accounts.Pages;

/// <summary>
/// Page access follows the read permission declared on CreditVoucherRow.
/// </summary>
[PageAuthorize(typeof(CreditVoucherRow))]
public class CreditVoucherController : Controller
{
    [Route("Accounts/CreditVoucher")]
    public ActionResult Index()
    {
        return View("~/Modules/Accounts/CreditVoucher/CreditVoucherIndex.cshtml");
    }
}
