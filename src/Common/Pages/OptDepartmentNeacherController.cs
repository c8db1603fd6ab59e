/*
 * Serves the Common/OptDepartmentNeacher page by rendering a fixed Razor view, only for users who
 * hold OptDepartmentNeacherRow's page permission.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Common.Pages;
using TellaNex.Common.Entities;
using Serenity.Web;
using View = Microsoft.AspNetCore.Mvc.ViewResult;

namespace TellaNex.Common.Pages;

[PageAuthorize(typeof(OptDepartmentNeacherRow))]
public class OptDepartmentNeacherController : Controller
{
    [Route("Common/OptDepartmentNeacher")]
    public ActionResult Index()
    {
        return View("~/Modules/Common/OptDepartmentNeacher/OptDepartmentNeacherIndex.cshtml");
    }
}
