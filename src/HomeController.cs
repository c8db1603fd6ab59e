/*
 * Builds the start page's list of links from the application's routed controller actions and
 * renders it through the Home Index view.
 */
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Serenity.Abstractions;

namespace TellaNex;

/// <summary>
/// The start page: links to every page of the program, titled by their entity names.
/// </summary>
[PageAuthorize]
public class HomeController : Controller
{
    [Route("")]
    public ActionResult Index([FromServices] IActionDescriptorCollectionProvider actions, [FromServices] ITextLocalizer localizer)
    {
        // Keeps only actions on PageAuthorize controllers whose route template is non-empty, has
        // no route parameters and whose parameters all come from services, so each link opens
        // without input. Index itself has an empty template and is left out. A two-segment
        // template such as Banks/Banks is titled from the key Db.Banks.Banks.EntityPlural, while a
        // longer template joins its segments with spaces.
        ViewData["Pages"] = actions.ActionDescriptors.Items
            .OfType<Microsoft.AspNetCore.Mvc.Controllers.ControllerActionDescriptor>()
            .Where(a => a.ControllerTypeInfo.IsDefined(typeof(PageAuthorizeAttribute), true) && a.AttributeRouteInfo?.Template is string t
                && t.Length > 0 && !t.Contains('{') && a.Parameters.All(p => p.BindingInfo?.BindingSource == Microsoft.AspNetCore.Mvc.ModelBinding.BindingSource.Services))
            .Select(a => a.AttributeRouteInfo.Template).Distinct()
            .Select(t => t.Split('/'))
            .Select(s => new { Url = "/" + string.Join("/", s), Title = s.Length == 2 ? localizer.Get("Db." + s[0] + "." + s[1] + ".EntityPlural") : string.Join(" ", s) })
            .OrderBy(p => p.Url).ToList();
        return View("~/Views/Home/Index.cshtml");
    }
}
