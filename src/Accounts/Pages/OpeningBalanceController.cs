using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using Serenity.Web;

namespace TellaNex.Accounts.Pages;

/// <summary>
/// Page access follows the read permission declared on OpeningBalanceRow.
/// </summary>
[PageAuthorize(typeof(OpeningBalanceRow))]
public class OpeningBalanceController : Controller
{
    [Route("Accounts/OpeningBalance")]
    public ActionResult Index()
    {
        return View("~/Modules/Accounts/OpeningBalance/OpeningBalanceIndex.cshtml");
    }
}
