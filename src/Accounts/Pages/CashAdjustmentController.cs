using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using Serenity.Web;

namespace TellaNex.Accounts.Pages;

/// <summary>
/// Page access follows the read permission declared on CashAdjustmentRow.
/// </summary>
[PageAuthorize(typeof(CashAdjustmentRow))]
public class CashAdjustmentController : Controller
{
    [Route("Accounts/CashAdjustment")]
    public ActionResult Index()
    {
        return View("~/Modules/Accounts/CashAdjustment/CashAdjustmentIndex.cshtml");
    }
}
