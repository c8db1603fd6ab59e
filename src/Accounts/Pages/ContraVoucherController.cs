using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using Serenity.Web;

namespace TellaNex.Accounts.Pages;

/// <summary>
/// Page access follows the read permission declared on ContraVoucherRow.
/// </summary>
[PageAuthorize(typeof(ContraVoucherRow))]
public class ContraVoucherController : Controller
{
    [Route("Accounts/ContraVoucher")]
    public ActionResult Index()
    {
        return View("~/Modules/Accounts/ContraVoucher/ContraVoucherIndex.cshtml");
    }
}
