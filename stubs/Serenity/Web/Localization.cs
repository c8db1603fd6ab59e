// Stand-in for Serenity's text localizer: answers "Db.<Module>.<Entity>.EntityPlural" with the
// entity row's display name, and any other key with its own text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Serenity.Data;

namespace Serenity.Abstractions
{
    public interface ITextLocalizer
    {
        string Get(string key);
    }
}

namespace Serenity.Web
{
    public class RowTextLocalizer : Serenity.Abstractions.ITextLocalizer
    {
        private readonly Dictionary<string, string> texts = new(StringComparer.OrdinalIgnoreCase);

        public RowTextLocalizer(IEnumerable<Assembly> assemblies)
        {
            foreach (var rowType in assemblies.SelectMany(a => a.GetTypes()).Where(RowExtensions.IsRowType))
            {
                var title = rowType.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? rowType.Name;
                var module = rowType.GetCustomAttribute<Serenity.ComponentModel.ModuleAttribute>()?.Value;
                var prefix = "Db." + module + "." + rowType.Name[..^(rowType.Name.EndsWith("Row") ? 3 : 0)];
                texts[prefix + ".EntityPlural"] = title;
                texts[prefix + ".EntitySingular"] = title;
            }
        }

        /// <summary>Every entity's texts, for the browser client's grids and dialogs.</summary>
        public IReadOnlyDictionary<string, string> Texts => texts;

        public string Get(string key)
        {
            if (key != null && texts.TryGetValue(key, out var text)) return text;
            var parts = key?.Split('.');
            return parts?.Length == 4 && parts[0] == "Db" ? parts[2] : key;
        }
    }
}
