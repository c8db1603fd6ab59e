/*
 * Serves the Common/OptSex page by rendering a fixed Razor view, only for users who hold
 * OptSexRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(OptSexRow))]
public class OptSexController : Controller
{
    [Route("Common/OptSex")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/OptSex/OptSexIndex.cshtml");
    }
}
