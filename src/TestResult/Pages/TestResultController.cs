/*
 * Serves the test result page by rendering its Razor view, only to users who hold TestResultRow's
 * read permission.
 */
using Microsoft.AspNetCore.Mvc;

namespace TellaNex.TestResult.Pages;

[PageAuthorize(typeof(TestResultRow))]
public class TestResultController : Controller
{
    [Route("TestResult/TestResult")]
    public ActionResult Index()
    {
        return View("~/Modules/TestResult/TestResult/TestResultIndex.cshtml");
    }
}
