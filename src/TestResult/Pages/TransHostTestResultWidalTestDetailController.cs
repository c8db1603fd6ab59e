/*
 * Returns the Razor view for the Widal test detail page at
 * TestResult/TransHostTestResultWidalTestDetail, which requires the read permission of the
 * matching row.
 */
using Microsoft.AspNetCore.Mvc;

namespace TellaNex.TestResult.Pages;

[PageAuthorize(typeof(TransHostTestResultWidalTestDetailRow))]
public class TransHostTestResultWidalTestDetailController : Controller
{
    [Route("TestResult/TransHostTestResultWidalTestDetail")]
    public ActionResult Index()
    {
        return View("~/Modules/TestResult/TransHostTestResultWidalTestDetail/TransHostTestResultWidalTestDetailIndex.cshtml");
    }
}
