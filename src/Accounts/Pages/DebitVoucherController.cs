using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using Serenity.Web;

namespace TellaNex.Accounts.Pages;

/// <summary>
/// Page access follows the read permission declared on DebitVoucherRow.
/// </summary>
[PageAuthorize(typeof(DebitVoucherRow))]
public class DebitVoucherController : Controller
{
    [Route("Accounts/DebitVoucher")]
    public ActionResult Index()
    {
        return View("~/Modules/Accounts/DebitVoucher/DebitVoucherIndex.cshtml");
    }
}
