/*
 * Serves the MasterDepartment page at LAB/MasterDepartment by rendering its index view, only for
 * users holding the row's read permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.LAB.Pages;

[PageAuthorize(typeof(MasterDepartmentRow))]
public class MasterDepartmentController : Controller
{
    [Route("LAB/MasterDepartment")]
    public ActionResult Index()
    {
        return View("~/Modules/LAB/MasterDepartment/MasterDepartmentIndex.cshtml");
    }
}
