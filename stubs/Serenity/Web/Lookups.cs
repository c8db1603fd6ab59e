// Stand-in for Serenity's lookup scripts (Serenity.Web): each [LookupScript] row or RowLookupScript
// class is served as ~/DynamicData/Lookup.<key>, its items read from the database on each call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Serenity.ComponentModel;
using Serenity.Data;

namespace Serenity.Web
{
    public interface ILookupSource
    {
        string IdField { get; }
        string TextField { get; }
        IEnumerable GetLookupItems();
    }

    public class RowLookupScript<TRow> : ILookupSource where TRow : class, IRow, new()
    {
        private readonly ISqlConnections sqlConnections;

        public RowLookupScript(ISqlConnections sqlConnections)
        {
            this.sqlConnections = sqlConnections;
            var f = RowExtensions.FieldsOf(typeof(TRow));
            IdField = f.IdField?.PropertyName;
            TextField = f.NameField?.PropertyName;
        }

        public string IdField { get; set; }
        public string TextField { get; set; }

        protected virtual void PrepareQuery(SqlQuery query)
        {
            var f = query.FromFields;
            foreach (var field in f.AllFields.Where(x => x.IsSelectable &&
                (x.LookupInclude || x.PropertyName == IdField || x.PropertyName == TextField)))
                query.Select(field);
            query.WhereNotDeleted();
        }

        protected virtual void ApplyOrder(SqlQuery query)
        {
            var text = query.FromFields.FindField(TextField);
            if (text is not null) query.OrderBy(text);
        }

        /// <summary>
        /// Items are read from the database on every request. Serenity's lookup scripts cache their
        /// items and reload them when the row's cache group is invalidated.
        /// </summary>
        protected virtual List<TRow> GetItems()
        {
            using var connection = sqlConnections.NewFor<TRow>();
            var query = ConnectionExtensions.QueryFor<TRow>();
            PrepareQuery(query);
            ApplyOrder(query);
            return ConnectionExtensions.Load<TRow>(connection, query);
        }

        IEnumerable ILookupSource.GetLookupItems() => GetItems();
    }

    /// <summary>The lookup keys of the application, and how each is built.</summary>
    public class LookupScriptRegistry
    {
        public class Entry
        {
            public string Key;
            public Type ScriptType;
            public Type RowType;
            public string Permission;
        }

        private readonly Dictionary<string, Entry> byKey = new(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<Type, Entry> byType = new();

        public LookupScriptRegistry(IEnumerable<Assembly> assemblies)
        {
            var types = assemblies.SelectMany(a => a.GetTypes()).Where(t => !t.IsAbstract).ToList();
            foreach (var rowType in types.Where(RowExtensions.IsRowType))
            {
                var attr = rowType.GetCustomAttribute<LookupScriptAttribute>();
                if (attr == null) continue;
                var fields = RowExtensions.FieldsOf(rowType);
                Add(new Entry
                {
                    Key = attr.Key ?? fields.Module + "." + rowType.Name.Replace("Row", ""),
                    ScriptType = typeof(RowLookupScript<>).MakeGenericType(rowType),
                    RowType = rowType,
                    Permission = attr.Permission ?? fields.ReadPermission
                }, rowType);
            }
            foreach (var type in types.Where(t => t.GetCustomAttribute<LookupScriptAttribute>() != null && RowTypeOf(t) != null))
            {
                var attr = type.GetCustomAttribute<LookupScriptAttribute>();
                var rowType = RowTypeOf(type);
                byType.TryGetValue(rowType, out var rowEntry);
                var key = attr.Key ?? rowEntry?.Key ?? RowExtensions.FieldsOf(rowType).Module + "." + rowType.Name.Replace("Row", "");
                Add(new Entry
                {
                    Key = key,
                    ScriptType = type,
                    RowType = rowType,
                    Permission = attr.Permission ?? RowExtensions.FieldsOf(rowType).ReadPermission
                }, type);
            }
        }

        private void Add(Entry entry, Type type)
        {
            byKey[entry.Key] = entry;
            byType[type] = entry;
        }

        private static Type RowTypeOf(Type scriptType)
        {
            for (var t = scriptType; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(RowLookupScript<>))
                    return t.GetGenericArguments()[0];
            return null;
        }

        public Entry Find(string key) => key != null && byKey.TryGetValue(key, out var e) ? e : null;

        public string KeyOf(Type rowOrScriptType) => byType.TryGetValue(rowOrScriptType, out var e) ? e.Key : null;

        public IEnumerable<Entry> Entries => byKey.Values;

        public ILookupSource Create(Entry entry, IServiceProvider services) =>
            (ILookupSource)ActivatorUtilities.CreateInstance(services, entry.ScriptType);
    }
}
