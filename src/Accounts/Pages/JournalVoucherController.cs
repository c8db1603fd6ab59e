using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using Serenity.Web;

namespace TellaNex.Accounts.Pages;

/// <summary>
/// Page access follows the read permission declared on JournalVoucherRow.
/// </summary>
[PageAuthorize(typeof(JournalVoucherRow))]
public class JournalVoucherController : Controller
{
    [Route("Accounts/JournalVoucher")]
    public ActionResult Index()
    {
        return View("~/Modules/Accounts/JournalVoucher/JournalVoucherIndex.cshtml");
    }
}
