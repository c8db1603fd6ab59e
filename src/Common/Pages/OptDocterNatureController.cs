/*
 * Serves the Common/OptDocterNature page by rendering a fixed Razor view, only for users who hold
 * OptDocterNatureRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(OptDocterNatureRow))]
public class OptDocterNatureController : Controller
{
    [Route("Common/OptDocterNature")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/OptDocterNature/OptDocterNatureIndex.cshtml");
    }
}
