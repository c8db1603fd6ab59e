/*
 * Serves the MasterHostWidalTest page at LAB/MasterHostWidalTest by rendering its index view, only
 * for users holding MasterHostWidalTestRow's read permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Services;
using Serenity.Web;
using TellaNex.LAB.Entities;

namespace TellaNex.LAB.Pages;

[PageAuthorize(typeof(MasterHostWidalTestRow))]
public class MasterHostWidalTestController : Controller
{
    [Route("LAB/MasterHostWidalTest")]
    public ActionResult Index()
    {
        return View("~/Modules/LAB/MasterHostWidalTest/MasterHostWidalTestIndex.cshtml");
    }
}
