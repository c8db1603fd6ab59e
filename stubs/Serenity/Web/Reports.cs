// Stand-in for Serenity's report rendering: Report/Render?key=<key>&opt=<json> finds the [Report]
// class, checks its permission, fills its parameters from opt, calls GetData and renders its
// [ReportDesign] view as HTML. HTML-to-PDF is a renderer and is not rebuilt: ICustomizeHtmlToPdf
// is handed a plain options object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Serenity.ComponentModel;
using Serenity.Reporting;

namespace Serenity.Web
{
    public class ReportRegistry
    {
        private readonly Dictionary<string, Type> reports = new(StringComparer.OrdinalIgnoreCase);

        public ReportRegistry(IEnumerable<Assembly> assemblies)
        {
            foreach (var type in assemblies.SelectMany(a => a.GetTypes()).Where(t => typeof(IReport).IsAssignableFrom(t) && !t.IsAbstract))
            {
                var key = type.GetCustomAttribute<ReportAttribute>()?.Key;
                if (key != null) reports[key] = type;
            }
        }

        public Type Find(string key) => key != null && reports.TryGetValue(key, out var t) ? t : null;
    }

    public class HtmlToPdfOptions : IHtmlToPdfOptions
    {
        public string PageSize { get; set; }
    }

    public class ReportController : Controller
    {
        [Route("Report/Render")]
        public IActionResult Render(string key, string opt, [FromServices] ReportRegistry registry)
        {
            var type = registry.Find(key);
            if (type == null) return NotFound();
            var permission = type.GetCustomAttribute<ReadPermissionAttribute>()?.Permission ?? "?";
            if (!Permissions.IsAllowed(HttpContext, permission))
                return HttpContext.User?.Identity?.IsAuthenticated == true ? Forbid() : Challenge();
            var report = (IReport)ActivatorUtilities.CreateInstance(HttpContext.RequestServices, type);
            if (!string.IsNullOrWhiteSpace(opt))
                Newtonsoft.Json.JsonConvert.PopulateObject(opt, report, JSON.Settings());
            var data = report.GetData();
            (report as ICustomizeHtmlToPdf)?.Customize(new HtmlToPdfOptions());
            // Only the HTML view is rendered here, and the options handed to Customize are
            // dropped. Serenity's own Report/Render can also turn the page into a PDF, which this
            // stub never does.
            var design = type.GetCustomAttribute<ReportDesignAttribute>()?.Design;
            return View(design, data);
        }
    }
}
