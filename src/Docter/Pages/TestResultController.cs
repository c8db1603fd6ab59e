/*
 * Serves the Test Result page. Users need TestResultRow's read permission, and the view carries
 * the client grid.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Web;
using System;


namespace TellaNex.Docter.Pages
{
    [PageAuthorize(typeof(TestResultRow))]
    public class TestResultController : Controller
    {
        [Route("Docter/TestResult")]
        public ActionResult Index()
        {
            return View("~/Modules/Docter/TestResult/TestResultIndex.cshtml");
        }
    }
}
