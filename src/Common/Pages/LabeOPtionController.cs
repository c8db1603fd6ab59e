/*
 * Serves the Common/LabeOPtion page by rendering a fixed Razor view, only for users who hold
 * LabeOPtionRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(LabeOPtionRow))]
public class LabeOPtionController : Controller
{
    [Route("Common/LabeOPtion")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/LabeOPtion/LabeOPtionIndex.cshtml");
    }
}
