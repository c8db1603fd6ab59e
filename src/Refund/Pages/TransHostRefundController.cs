/*
 * Serves the TransHostRefund page at Refund/TransHostRefund, checking the row's read permission
 * before rendering the view from its full path.
 */
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using MyRow = TellaNex.Refund.TransHostRefundRow;

namespace TellaNex.Refund.Pages;

[PageAuthorize(typeof(MyRow))]
public class TransHostRefundController : Controller
{
    [Route("Refund/TransHostRefund")]
    public ActionResult Index()
    {        
        return View("~/Modules/Refund/TransHostRefund/TransHostRefundIndex.cshtml");
    }
}
