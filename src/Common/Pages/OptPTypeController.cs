/*
 * Serves the Common/OptPType page by rendering a fixed Razor view, only for users who hold
 * OptPTypeRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(OptPTypeRow))]
public class OptPTypeController : Controller
{
    [Route("Common/OptPType")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/OptPType/OptPTypeIndex.cshtml");
    }
}
