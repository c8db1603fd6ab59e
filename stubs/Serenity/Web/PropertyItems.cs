// Stand-in for Serenity's form and columns scripts: ~/DynamicData/Form.<key> and Columns.<key>
// describe the properties of a [FormScript]/[ColumnsScript] class, completed from the row named by
// its [BasedOnRow], as the PropertyItemsData that Serenity's browser client reads.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Serenity.ComponentModel;
using Serenity.Data;

namespace Serenity.Web
{
    public class PropertyItemsRegistry
    {
        private readonly Dictionary<string, Type> forms = new(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Type> columns = new(StringComparer.OrdinalIgnoreCase);
        private readonly LookupScriptRegistry lookups;

        public PropertyItemsRegistry(IEnumerable<Assembly> assemblies, LookupScriptRegistry lookups)
        {
            this.lookups = lookups;
            foreach (var type in assemblies.SelectMany(a => a.GetTypes()))
            {
                var form = type.GetCustomAttribute<FormScriptAttribute>();
                if (form != null) forms[form.Key] = type;
                var cols = type.GetCustomAttribute<ColumnsScriptAttribute>();
                if (cols != null) columns[cols.Key] = type;
            }
        }

        public object Get(string name)
        {
            if (name.StartsWith("Form.", StringComparison.Ordinal) && forms.TryGetValue(name[5..], out var f))
                return new { items = Items(f, false), additionalItems = Array.Empty<object>() };
            if (name.StartsWith("Columns.", StringComparison.Ordinal) && columns.TryGetValue(name[8..], out var c))
                return new { items = Items(c, true), additionalItems = Array.Empty<object>() };
            return null;
        }

        private static T Attr<T>(PropertyInfo prop, PropertyInfo rowProp) where T : Attribute =>
            prop.GetCustomAttribute<T>() ?? rowProp?.GetCustomAttribute<T>();

        private List<Dictionary<string, object>> Items(Type type, bool isColumns)
        {
            var rowType = type.GetCustomAttribute<BasedOnRowAttribute>()?.RowType;
            var rowFields = rowType != null && RowExtensions.IsRowType(rowType) ? RowExtensions.FieldsOf(rowType) : null;
            var result = new List<Dictionary<string, object>>();
            foreach (var prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).OrderBy(p => p.MetadataToken))
            {
                var field = rowFields?.FindField(prop.Name);
                var rowProp = field?.Property;
                var item = new Dictionary<string, object> { ["name"] = prop.Name };
                var title = Attr<DisplayNameAttribute>(prop, rowProp)?.DisplayName;
                // Serenity passes "Db." titles on as local text keys for the browser to translate.
                // This stub maps only "Db.Shared.RecordId" to "ID" and replaces any other key with
                // the row's display name or the property name.
                if (title == "Db.Shared.RecordId") title = "ID";
                else if (title == null || title.StartsWith("Db.")) title = rowProp?.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? prop.Name;
                item["title"] = title;
                if (Attr<HiddenAttribute>(prop, rowProp) != null) item["visible"] = false;

                var valueType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                if (isColumns)
                {
                    if (prop.GetCustomAttribute<EditLinkAttribute>() != null) item["editLink"] = true;
                    if (prop.GetCustomAttribute<AlignRightAttribute>() != null) item["alignment"] = "right";
                    if (prop.GetCustomAttribute<QuickFilterAttribute>() != null) item["quickFilter"] = true;
                    var width = prop.GetCustomAttribute<WidthAttribute>();
                    if (width != null) item["width"] = width.Value;
                    var sort = Attr<Serenity.Data.Mapping.SortOrderAttribute>(prop, rowProp);
                    if (sort != null) item["sortOrder"] = sort.Descending ? -sort.SortOrder : sort.SortOrder;
                    if (valueType == typeof(DateTime)) item["formatterType"] = "Date";
                    else if (valueType == typeof(bool)) item["formatterType"] = "Checkbox";
                    else if (valueType == typeof(decimal) || valueType == typeof(double)) item["formatterType"] = "Number";
                    var format = Attr<DisplayFormatAttribute>(prop, rowProp);
                    if (format != null) item["displayFormat"] = format.Value;
                    result.Add(item);
                    continue;
                }

                var editor = Attr<EditorTypeAttribute>(prop, rowProp);
                item["editorType"] = editor?.EditorType ?? DefaultEditor(valueType);
                if (editor is LookupEditorAttribute lookup)
                    item["editorParams"] = new Dictionary<string, object>
                    {
                        ["lookupKey"] = lookup.LookupKey ?? (lookup.LookupType == null ? null : lookups.KeyOf(lookup.LookupType)),
                        ["inplaceAdd"] = lookup.InplaceAdd,
                        ["dialogType"] = lookup.DialogType,
                        ["filterField"] = lookup.FilterField,
                        ["filterValue"] = lookup.FilterValue,
                        ["autoComplete"] = lookup.AutoComplete,
                        ["multiple"] = lookup.Multiple
                    }.Where(x => x.Value != null && !false.Equals(x.Value)).ToDictionary(x => x.Key, x => x.Value);
                else if (editor is TextAreaEditorAttribute area)
                    item["editorParams"] = new Dictionary<string, object> { ["rows"] = area.Rows == 0 ? 3 : area.Rows, ["cols"] = area.Cols == 0 ? null : area.Cols };

                var required = Attr<RequiredAttribute>(prop, rowProp);
                if (required?.IsRequired ?? (field is not null && field.NotNullFlag && !field.IsIdentity)) item["required"] = true;
                if (field is not null && field.Size > 0 && valueType == typeof(string)) item["maxLength"] = field.Size;
                var css = string.Join(" ", new[] { Attr<FormWidthAttribute>(prop, rowProp)?.CssClass, Attr<FormCssClassAttribute>(prop, rowProp)?.Value }
                    .Where(x => x != null));
                if (css.Length > 0) item["formCssClass"] = css;
                var placeholder = Attr<PlaceholderAttribute>(prop, rowProp);
                if (placeholder != null) item["placeholder"] = placeholder.Value;
                var hideOnInsert = Attr<HideOnInsertAttribute>(prop, rowProp);
                if (hideOnInsert?.Value == true) item["hideOnInsert"] = true;
                if (Attr<ReadOnlyAttribute>(prop, rowProp)?.IsReadOnly == true) item["readOnly"] = true;
                if (Attr<OneWayAttribute>(prop, rowProp) != null) item["oneWay"] = true;
                var dv = Attr<DefaultValueAttribute>(prop, rowProp);
                if (dv?.Value != null) item["defaultValue"] = dv.Value is Enum e ? Convert.ToInt32(e) : dv.Value;
                if (field is not null && !field.Insertable) item["insertable"] = false;
                if (field is not null && !field.Updatable) item["updatable"] = false;
                result.Add(item);
            }
            return result;
        }

        private static string DefaultEditor(Type valueType)
        {
            if (valueType == typeof(int) || valueType == typeof(long) || valueType == typeof(short) || valueType.IsEnum) return "Integer";
            if (valueType == typeof(decimal) || valueType == typeof(double) || valueType == typeof(float)) return "Decimal";
            if (valueType == typeof(DateTime)) return "Date";
            if (valueType == typeof(bool)) return "Boolean";
            return "String";
        }
    }
}
