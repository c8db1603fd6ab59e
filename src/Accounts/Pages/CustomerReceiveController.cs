using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using Serenity.Web;

namespace TellaNex.Accounts.Pages;

/// <summary>
/// Page access follows the read permission declared on CustomerReceiveRow.
/// </summary>
[PageAuthorize(typeof(CustomerReceiveRow))]
public class CustomerReceiveController : Controller
{
    [Route("Accounts/CustomerReceive")]
    public ActionResult Index()
    {
        return View("~/Modules/Accounts/CustomerReceive/CustomerReceiveIndex.cshtml");
    }
}
