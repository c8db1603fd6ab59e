/*
 * Serves the MasterSubDivision page at LAB/MasterSubDivision by rendering its index view, only for
 * users holding the row's read permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.LAB.Pages;

[PageAuthorize(typeof(MasterSubDivisionRow))]
public class MasterSubDivisionController : Controller
{
    [Route("LAB/MasterSubDivision")]
    public ActionResult Index()
    {
        return View("~/Modules/LAB/MasterSubDivision/MasterSubDivisionIndex.cshtml");
    }
}
