/*
 * Serves the Common/GeneralOptionyn page by rendering a fixed Razor view, only for users who hold
 * GeneralOptionynRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(GeneralOptionynRow))]
public class GeneralOptionynController : Controller
{
    [Route("Common/GeneralOptionyn")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/GeneralOptionyn/GeneralOptionynIndex.cshtml");
    }
}
