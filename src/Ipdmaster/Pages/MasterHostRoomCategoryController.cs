/*
 * Serves the room category page by rendering one fixed Razor view, after PageAuthorize has checked
 * the row's permission.
 */
namespace TellaNex.Ipdmaster.Pages;

using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

[PageAuthorize(typeof(MasterHostRoomCategoryRow))]
public class MasterHostRoomCategoryController : Controller
{
    [Route("Ipdmaster/MasterHostRoomCategory")]
    public ActionResult Index()
    {
        return View("~/Modules/Ipdmaster/MasterHostRoomCategory/MasterHostRoomCategoryIndex.cshtml");
    }
}
