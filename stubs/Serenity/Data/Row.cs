// Stand-in for Serenity's row model (Serenity.Data): rows keep their values in a slot array indexed
// by the fields of their RowFields class, which is filled by reflection from the row's attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Serenity.Data
{
    public interface IRow
    {
        RowFieldsBase GetFields();
        object GetValue(Field field);
        void SetValue(Field field, object value);
        bool IsAssigned(Field field);
        void ClearAssignment();
    }

    public interface IIdRow { }
    public interface INameRow { }
    public interface IEntityWithJoins { }

    public interface IRowVersionRow
    {
        IField RowVersionField { get; }
    }

    /// <summary>Rows whose delete sets IsActive to -1 instead of removing the record.</summary>
    public interface IIsActiveDeletedRow
    {
        Int32Field IsActiveField { get; }
    }

    public interface IInsertLogRow
    {
        Int32Field InsertUserIdField { get; }
        DateTimeField InsertDateField { get; }
    }

    public interface IUpdateLogRow
    {
        Int32Field UpdateUserIdField { get; }
        DateTimeField UpdateDateField { get; }
    }

    public interface IDeleteLogRow
    {
        Int32Field DeleteUserIdField { get; }
        DateTimeField DeleteDateField { get; }
    }

    public abstract class Row<TFields> : IRow where TFields : RowFieldsBase
    {
        private static TFields staticFields;
        private object[] slots;
        private bool[] assigned;

        protected TFields fields;

        public static TFields Fields
        {
            get { return staticFields ??= RowFieldsBase.Build<TFields>(); }
        }

        protected Row() : this(null) { }

        protected Row(TFields fields)
        {
            this.fields = fields ?? Fields;
            slots = new object[this.fields.AllFields.Count];
            assigned = new bool[slots.Length];
        }

        RowFieldsBase IRow.GetFields() => fields;

        object IRow.GetValue(Field field) => slots[field.Index];

        void IRow.SetValue(Field field, object value)
        {
            slots[field.Index] = value;
            assigned[field.Index] = true;
        }

        bool IRow.IsAssigned(Field field) => assigned[field.Index];

        void IRow.ClearAssignment() => Array.Clear(assigned);
    }

    public static class RowExtensions
    {
        public static RowFieldsBase FieldsOf(Type rowType)
        {
            for (var t = rowType; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Row<>))
                    return (RowFieldsBase)t.GetProperty("Fields", BindingFlags.Public | BindingFlags.Static).GetValue(null);
            throw new ArgumentException(rowType.FullName + " is not a row type");
        }

        public static bool IsRowType(Type type) =>
            type != null && !type.IsAbstract && typeof(IRow).IsAssignableFrom(type);

        public static IRow NewRow(Type rowType) => (IRow)Activator.CreateInstance(rowType);

        public static object IdValue(this IRow row) => row.GetValue(row.GetFields().IdField);
    }

    public class RowFieldsBase
    {
        private string alias = "T0";
        private RowMeta meta;

        public RowFieldsBase() { }

        /// <summary>
        /// This constructor and the next one ignore their arguments, and the table name comes from
        /// the row's metadata. Serenity's RowFieldsBase instead stores the table name and the field
        /// prefix it is given.
        /// </summary>
        public RowFieldsBase(string tableName) { }

        public RowFieldsBase(string tableName, string fieldPrefix) { }

        internal RowMeta Meta => meta;
        public string AliasName => alias;
        public List<Field> AllFields => meta.Fields;
        public Type RowType => meta.RowType;
        public string TableName => meta.TableName;
        public Field IdField => meta.IdField;
        public Field NameField => meta.NameField;
        public string Module => meta.Module;
        public string ReadPermission => meta.ReadPermission;
        public string InsertPermission => meta.InsertPermission ?? meta.ModifyPermission ?? meta.ReadPermission;
        public string UpdatePermission => meta.UpdatePermission ?? meta.ModifyPermission ?? meta.ReadPermission;
        public string DeletePermission => meta.DeletePermission ?? meta.ModifyPermission ?? meta.ReadPermission;
        public Serenity.ComponentModel.LookupScriptAttribute LookupScript => meta.LookupScript;
        public IEnumerable<RowJoin> Joins => meta.Joins;

        public Field FindField(string name)
        {
            if (name == null) return null;
            meta.ByName.TryGetValue(name, out var f);
            return f;
        }

        public Field FindFieldByColumn(string column)
        {
            return AllFields.FirstOrDefault(f => f.IsTableField && string.Equals(f.ColumnName, column, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Rewrites an expression written for alias T0 to this set's alias.</summary>
        public string Aliased(string expression)
        {
            if (expression == null || alias == "T0") return expression;
            return System.Text.RegularExpressions.Regex.Replace(expression, @"(?<![\w\]])T0\.", alias + ".");
        }

        public string From => SqlDialect.Table(meta.TableName) + " " + alias;

        /// <summary>The joins that the given SQL reads from, with the joins those depend on.</summary>
        public IEnumerable<string> JoinClauses(string sql)
        {
            bool Uses(string text, string joinAlias) =>
                System.Text.RegularExpressions.Regex.IsMatch(text, @"(?<![\w\]""])" + System.Text.RegularExpressions.Regex.Escape(joinAlias) + @"\.",
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            var needed = new HashSet<RowJoin>(meta.Joins.Where(j => Uses(sql, j.Alias)));
            for (var added = true; added;)
            {
                added = false;
                foreach (var j in meta.Joins.Where(j => !needed.Contains(j) && needed.Any(n => Uses(n.OnCriteria, j.Alias))).ToList())
                    added |= needed.Add(j);
            }
            return meta.Joins.Where(needed.Contains)
                .Select(j => "LEFT JOIN " + SqlDialect.Table(j.Table) + " " + j.Alias + " ON (" + Aliased(j.OnCriteria) + ")");
        }

        internal static TFields Build<TFields>() where TFields : RowFieldsBase
        {
            var fields = (TFields)Activator.CreateInstance(typeof(TFields), true);
            var rowType = typeof(TFields).DeclaringType;
            fields.meta = RowMeta.Create(rowType, fields);
            return fields;
        }

        internal RowFieldsBase CloneAs(string newAlias)
        {
            var clone = (RowFieldsBase)Activator.CreateInstance(GetType(), true);
            clone.meta = meta;
            clone.alias = newAlias;
            foreach (var fi in RowMeta.FieldMembers(GetType()))
            {
                var original = (Field)fi.GetValue(this);
                fi.SetValue(clone, original.CloneFor(clone));
            }
            return clone;
        }
    }

    public static class RowFieldsExtensions
    {
        public static TFields As<TFields>(this TFields fields, string alias) where TFields : RowFieldsBase
        {
            return (TFields)fields.CloneAs(alias);
        }
    }

    public class RowJoin
    {
        public string Alias;
        public string Table;
        public string OnCriteria;
    }
}
