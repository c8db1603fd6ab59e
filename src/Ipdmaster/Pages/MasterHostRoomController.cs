/*
 * Renders the room list page at Ipdmaster/MasterHostRoom. Access is gated by the permission on
 * MasterHostRoomRow.
 */
namespace TellaNex.Ipdmaster.Pages;

using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

[PageAuthorize(typeof(MasterHostRoomRow))]
public class MasterHostRoomController : Controller
{
    [Route("Ipdmaster/MasterHostRoom")]
    public ActionResult Index()
    {
        return View("~/Modules/Ipdmaster/MasterHostRoom/MasterHostRoomIndex.cshtml");
    }
}
