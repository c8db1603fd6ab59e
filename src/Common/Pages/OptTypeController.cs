/*
 * Serves the Common/OptType page by rendering a fixed Razor view, only for users who hold
 * OptTypeRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(OptTypeRow))]
public class OptTypeController : Controller
{
    [Route("Common/OptType")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/OptType/OptTypeIndex.cshtml");
    }
}
