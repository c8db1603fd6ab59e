/*
 * Serves the detail page at TestResult/TestResultDetail, allowed by TestResultDetailRow's read
 * permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Web;
using System;

namespace TellaNex.Docter.Pages
{
    [PageAuthorize(typeof(TestResultDetailRow))]
    public class TestResultDetailController : Controller
    {
        [Route("TestResult/TestResultDetail")]
        public ActionResult Index()
        {
            return View("~/Modules/Docter/TestResultDetail/TestResultDetailIndex.cshtml");
        }
    }
}
