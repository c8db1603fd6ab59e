/*
 * Returns the IPD registration index view for the IPD/TransHostIpdRegistration route, only to
 * users who pass the page permission tied to the registration row.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;
using TellaNex.IPD;

namespace TellaNex.IPD.Pages;

[PageAuthorize(typeof(TransHostIpdRegistrationRow))]
public class TransHostIpdRegistrationController : Controller
{
    [Route("IPD/TransHostIpdRegistration")]
    public ActionResult Index()
    {
        return View("~/Modules/IPD/TransHostIpdRegistration/TransHostIpdRegistrationIndex.cshtml");
    }
}
