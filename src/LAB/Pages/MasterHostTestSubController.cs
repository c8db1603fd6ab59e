/*
 * Serves the MasterHostTestSub page at LAB/MasterHostTestSub by rendering its index view, only for
 * users holding MasterHostTestSubRow's read permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Services;
using Serenity.Web;
using TellaNex.LAB.Entities;

namespace TellaNex.LAB.Pages;

[PageAuthorize(typeof(MasterHostTestSubRow))]
public class MasterHostTestSubController : Controller
{
    [Route("LAB/MasterHostTestSub")]
    public ActionResult Index()
    {
        return View("~/Modules/LAB/MasterHostTestSub/MasterHostTestSubIndex.cshtml");
    }
}
