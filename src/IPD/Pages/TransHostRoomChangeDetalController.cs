/*
 * Shows the room change detail page at route IPD/TransHostRoomChangeDetal once the row's page
 * permission check passes, returning its index view.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Web;
using MyPages = TellaNex.IPD.Pages;

namespace TellaNex.IPD.Pages;

[PageAuthorize(typeof(TransHostRoomChangeDetalRow))]
public class TransHostRoomChangeDetalController : Controller
{
    [Route("IPD/TransHostRoomChangeDetal")]
    public ActionResult Index()
    {
        return View("~/Modules/IPD/TransHostRoomChangeDetal/TransHostRoomChangeDetalIndex.cshtml");
    }
}
