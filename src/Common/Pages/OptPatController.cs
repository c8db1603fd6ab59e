/*
 * Serves the Common/OptPat page by rendering a fixed Razor view, only for users who hold
 * OptPatRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(OptPatRow))]
public class OptPatController : Controller
{
    [Route("Common/OptPat")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/OptPat/OptPatIndex.cshtml");
    }
}
