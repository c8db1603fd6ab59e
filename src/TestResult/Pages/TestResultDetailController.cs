/*
 * Renders the test result detail page's Razor view, which can be reached only with
 * TestResultDetailRow's read permission.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;


namespace TellaNex.TestResult.Pages;

[PageAuthorize(typeof(TestResultDetailRow))]
public class TestResultDetailController : Controller
{
    [Route("TestResult/TestResultDetail")]
    public ActionResult Index()
    {
        return View("~/Modules/TestResult/TestResultDetail/TestResultDetailIndex.cshtml");
    }
}
