/*
 * Serves the Common/LabePositiveNeagative page by rendering a fixed Razor view, only for users who
 * hold LabePositiveNeagativeRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(LabePositiveNeagativeRow))]
public class LabePositiveNeagativeController : Controller
{
    [Route("Common/LabePositiveNeagative")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/LabePositiveNeagative/LabePositiveNeagativeIndex.cshtml");
    }
}
