/*
 * Maps the IPD/TransHostBillingChargeEntry route to a fixed Razor view path, and PageAuthorize
 * gates access by the permission tied to the entry row type.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using TellaNex.IPD;

namespace TellaNex.IPD.Pages;

[PageAuthorize(typeof(TransHostBillingChargeEntryRow))]
public class TransHostBillingChargeEntryController : Controller
{
    [Route("IPD/TransHostBillingChargeEntry")]
    public ActionResult Index()
    {
        return View("~/Modules/IPD/TransHostBillingChargeEntry/TransHostBillingChargeEntryIndex.cshtml");
    }
}
