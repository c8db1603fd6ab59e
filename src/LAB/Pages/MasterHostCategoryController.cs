/*
 * Serves the MasterHostCategory page at LAB/MasterHostCategory by rendering its index view, only
 * for users holding the row's read permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace TellaNex.LAB.Pages;

[PageAuthorize(typeof(MasterHostCategoryRow))]
public class MasterHostCategoryController : Controller
{
    [Route("LAB/MasterHostCategory")]
    public ActionResult Index()
    {
        return View("~/Modules/LAB/MasterHostCategory/MasterHostCategoryIndex.cshtml");
    }
}
