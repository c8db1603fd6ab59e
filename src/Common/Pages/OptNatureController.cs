/*
 * Serves the Common/OptNature page by rendering a fixed Razor view, only for users who hold
 * OptNatureRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(OptNatureRow))]
public class OptNatureController : Controller
{
    [Route("Common/OptNature")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/OptNature/OptNatureIndex.cshtml");
    }
}
