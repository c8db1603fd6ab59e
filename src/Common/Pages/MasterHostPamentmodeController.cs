/*
 * Serves the Common/MasterHostPamentmode page by rendering a fixed Razor view, only for users who
 * hold MasterHostPamentmodeRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(MasterHostPamentmodeRow))]
public class MasterHostPamentmodeController : Controller
{
    [Route("Common/MasterHostPamentmode")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/MasterHostPamentmode/MasterHostPamentmodeIndex.cshtml");
    }
}
