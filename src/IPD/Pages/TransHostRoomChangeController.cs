/*
 * Serves the room change page at IPD/TransHostRoomChange after checking the row's page permission,
 * and renders its Razor index view.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Web;
using MyPages = TellaNex.IPD.Pages;

namespace TellaNex.IPD.Pages;

[PageAuthorize(typeof(TransHostRoomChangeRow))]
public class TransHostRoomChangeController : Controller
{
    [Route("IPD/TransHostRoomChange")]
    public ActionResult Index()
    {
        return View("~/Modules/IPD/TransHostRoomChange/TransHostRoomChangeIndex.cshtml");
    }
}
