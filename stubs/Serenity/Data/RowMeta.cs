// Stand-in: reads a row class's mapping attributes once and fills its RowFields instance.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Serenity.ComponentModel;
using Serenity.Data.Mapping;

namespace Serenity.Data
{
    internal class FieldMeta
    {
        public string Name;
        public int Index;
        public string Column;
        public string Expression;
        public string Title;
        public bool IsTableField;
        public bool Identity, PrimaryKey, NotNull, QuickSearch, LookupInclude, NeverSelect;
        public bool Insertable = true, Updatable = true;
        public int Size, Scale;
        public object DefaultValue;
        public string TextualField, TrueValue, FalseValue;
        public PropertyInfo Property;
        public MasterDetailRelationAttribute MasterDetail;
        public LinkingSetRelationAttribute LinkingSet;
    }

    internal class RowMeta
    {
        public Type RowType;
        public string TableName, Module, ReadPermission, InsertPermission, UpdatePermission,
            DeletePermission, ModifyPermission, InstanceName;
        public LookupScriptAttribute LookupScript;
        public List<Field> Fields = new();
        public Dictionary<string, Field> ByName = new(StringComparer.OrdinalIgnoreCase);
        public Field IdField, NameField;
        public List<RowJoin> Joins = new();

        internal static IEnumerable<FieldInfo> FieldMembers(Type fieldsType) =>
            fieldsType.GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => typeof(Field).IsAssignableFrom(f.FieldType))
                .OrderBy(f => f.DeclaringType == fieldsType ? 1 : 0)
                .ThenBy(f => f.MetadataToken);

        public static RowMeta Create(Type rowType, RowFieldsBase fields)
        {
            var m = new RowMeta { RowType = rowType };
            m.TableName = rowType.GetCustomAttribute<TableNameAttribute>()?.Name ?? rowType.Name.Replace("Row", "");
            m.Module = rowType.GetCustomAttribute<ModuleAttribute>()?.Value;
            m.InstanceName = rowType.GetCustomAttribute<InstanceNameAttribute>()?.Value;
            m.ReadPermission = rowType.GetCustomAttribute<ReadPermissionAttribute>()?.Permission;
            m.InsertPermission = rowType.GetCustomAttribute<InsertPermissionAttribute>()?.Permission;
            m.UpdatePermission = rowType.GetCustomAttribute<UpdatePermissionAttribute>()?.Permission;
            m.DeletePermission = rowType.GetCustomAttribute<DeletePermissionAttribute>()?.Permission;
            m.ModifyPermission = rowType.GetCustomAttribute<ModifyPermissionAttribute>()?.Permission;
            m.LookupScript = rowType.GetCustomAttribute<LookupScriptAttribute>();

            var props = rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .GroupBy(p => p.Name).ToDictionary(g => g.Key, g => g.First());

            foreach (var fi in FieldMembers(fields.GetType()))
            {
                var field = (Field)Activator.CreateInstance(fi.FieldType, true);
                var fm = new FieldMeta { Name = fi.Name, Index = m.Fields.Count, Column = fi.Name, Title = fi.Name };
                field.meta = fm;
                field.owner = fields;
                fi.SetValue(fields, field);
                m.Fields.Add(field);
                m.ByName[fi.Name] = field;

                props.TryGetValue(fi.Name, out var p);
                fm.Property = p;
                bool isList = fi.FieldType.IsGenericType && fi.FieldType.GetGenericTypeDefinition() is var gd
                    && (gd == typeof(ListField<>) || gd == typeof(RowListField<>));
                if (p == null)
                    continue;

                fm.Title = p.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? p.Name;
                var column = p.GetCustomAttribute<ColumnAttribute>();
                if (column != null) fm.Column = column.Name;
                fm.Expression = p.GetCustomAttribute<ExpressionAttribute>()?.Value;
                fm.MasterDetail = p.GetCustomAttribute<MasterDetailRelationAttribute>();
                fm.LinkingSet = p.GetCustomAttribute<LinkingSetRelationAttribute>();
                var calculated = p.GetCustomAttribute<SetFieldFlagsAttribute>()?.Add.HasFlag(FieldFlags.Calculated) == true;
                fm.IsTableField = fm.Expression == null && !isList
                    && p.GetCustomAttribute<NotMappedAttribute>() == null;
                fm.Identity = p.GetCustomAttribute<IdentityAttribute>() != null;
                // Here [Identity] sets only Identity, leaving PrimaryKey and NotNull false unless
                // their own attributes are present. In Serenity, the identity flags include
                // primary key and not null.
                fm.PrimaryKey = p.GetCustomAttribute<PrimaryKeyAttribute>() != null;
                fm.NotNull = p.GetCustomAttribute<NotNullAttribute>() != null
                    || p.GetCustomAttribute<RequiredAttribute>()?.IsRequired == true;
                fm.QuickSearch = p.GetCustomAttribute<QuickSearchAttribute>() != null;
                fm.NeverSelect = p.GetCustomAttribute<MinSelectLevelAttribute>()?.Value == SelectLevel.Never;
                fm.LookupInclude = p.GetCustomAttribute<LookupIncludeAttribute>() != null;
                var size = p.GetCustomAttribute<SizeAttribute>();
                if (size != null) { fm.Size = size.Value; fm.Scale = size.Scale; }
                fm.Scale = p.GetCustomAttribute<ScaleAttribute>()?.Value ?? fm.Scale;
                // a calculated column is read, never written by the client's values
                fm.Insertable = p.GetCustomAttribute<InsertableAttribute>()?.Value ?? !(fm.Identity || calculated);
                fm.Updatable = p.GetCustomAttribute<UpdatableAttribute>()?.Value ?? !(fm.Identity || calculated);
                var dv = p.GetCustomAttribute<DefaultValueAttribute>();
                if (dv != null) fm.DefaultValue = dv.Value is Enum e ? Convert.ToInt32(e) : dv.Value;
                fm.TextualField = p.GetCustomAttribute<TextualFieldAttribute>()?.Value;
                fm.TrueValue = p.GetCustomAttribute<TrueValueAttribute>()?.Value;
                fm.FalseValue = p.GetCustomAttribute<FalseValueAttribute>()?.Value;

                if (p.GetCustomAttribute<IdPropertyAttribute>() != null) m.IdField = field;
                if (p.GetCustomAttribute<NamePropertyAttribute>() != null) m.NameField = field;
            }

            // a key the database doesn't number must be given
            if (m.IdField is not null && !m.IdField.meta.Identity && m.IdField.meta.IsTableField)
                m.IdField.meta.NotNull = true;

            // joins: class-level ones first, then one per foreign key, ordered so that a join comes
            // after the joins its ON clause reads from
            var joins = new List<RowJoin>();
            foreach (var lj in rowType.GetCustomAttributes<LeftJoinAttribute>().Where(x => x.Table != null))
                joins.Add(new RowJoin { Alias = lj.Alias, Table = lj.Table, OnCriteria = lj.OnCriteria });
            foreach (var f in m.Fields.Where(f => f.meta.Property != null))
            {
                var lj = f.meta.Property.GetCustomAttribute<LeftJoinAttribute>();
                var fk = f.meta.Property.GetCustomAttribute<ForeignKeyAttribute>();
                if (lj == null || fk == null) continue;
                var local = f.meta.Expression ?? "T0.[" + f.meta.Column + "]";
                joins.Add(new RowJoin { Alias = lj.Alias, Table = fk.Table, OnCriteria = lj.Alias + ".[" + fk.Field + "] = " + local });
            }
            var placed = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "T0" };
            while (joins.Count > 0)
            {
                var next = joins.FirstOrDefault(j => Regex.Matches(j.OnCriteria, @"(\w+)\.")
                    .Select(x => x.Groups[1].Value)
                    .All(a => placed.Contains(a) || a.Equals(j.Alias, StringComparison.OrdinalIgnoreCase)
                        || !joins.Any(o => o.Alias.Equals(a, StringComparison.OrdinalIgnoreCase)))) ?? joins[0];
                joins.Remove(next);
                placed.Add(next.Alias);
                m.Joins.Add(next);
            }
            return m;
        }
    }
}
