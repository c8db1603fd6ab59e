/*
 * Serves the MasterHostTest page at LAB/MasterHostTest by rendering its index view, only for users
 * holding MasterHostTestRow's read permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Services;
using Serenity.Web;
using TellaNex.LAB.Entities;

namespace TellaNex.LAB.Pages;

[PageAuthorize(typeof(MasterHostTestRow))]
public class MasterHostTestController : Controller
{
    [Route("LAB/MasterHostTest")]
    public ActionResult Index()
    {
        return View("~/Modules/LAB/MasterHostTest/MasterHostTestIndex.cshtml");
    }
}
