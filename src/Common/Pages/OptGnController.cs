/*
 * Serves the Common/OptGn page by rendering a fixed Razor view, only for users who hold OptGnRow's
 * page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(OptGnRow))]
public class OptGnController : Controller
{
    [Route("Common/OptGn")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/OptGn/OptGnIndex.cshtml");
    }
}
