// Stand-in for Serenity's dynamic scripts: ~/DynamicData/Lookup.<key> answers the lookup's
// parameters and items as JSON, checked against the lookup's permission; Form.<key> and
// Columns.<key> describe a form or columns class.
using System;
using Microsoft.AspNetCore.Mvc;
using Serenity.Web;

namespace Serenity.Web
{
    [Route("DynamicData")]
    public class DynamicDataController : Controller
    {
        private readonly LookupScriptRegistry lookups;
        private readonly PropertyItemsRegistry propertyItems;

        public DynamicDataController(LookupScriptRegistry lookups, PropertyItemsRegistry propertyItems)
        {
            this.lookups = lookups;
            this.propertyItems = propertyItems;
        }

        [HttpGet("{name}"), HttpPost("{name}")]
        public IActionResult Get(string name)
        {
            if (name.EndsWith(".js", StringComparison.OrdinalIgnoreCase)) name = name[..^3];
            if (name.StartsWith("Lookup.", StringComparison.Ordinal))
            {
                var entry = lookups.Find(name["Lookup.".Length..]);
                if (entry == null) return NotFound();
                if (!Permissions.IsAllowed(HttpContext, entry.Permission))
                    return ServiceErrors.Error("AccessDenied", "Permission denied: " + entry.Permission, 403);
                // A new source reads the items from the database on every call here, while
                // Serenity caches lookup scripts and rebuilds them only when they expire or are
                // invalidated.
                var source = lookups.Create(entry, HttpContext.RequestServices);
                var data = new
                {
                    Params = new { idField = source.IdField, textField = source.TextField },
                    Items = source.GetLookupItems()
                };
                return Content(JSON.ToJson(data), "application/json");
            }
            var items = propertyItems.Get(name);
            return items == null ? NotFound() : Content(JSON.ToJson(items), "application/json");
        }
    }
}
