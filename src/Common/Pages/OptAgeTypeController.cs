/*
 * Serves the Common/OptAgeType page by rendering a fixed Razor view, only for users who hold
 * OptAgeTypeRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(OptAgeTypeRow))]
public class OptAgeTypeController : Controller
{
    [Route("Common/OptAgeType")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/OptAgeType/OptAgeTypeIndex.cshtml");
    }
}
