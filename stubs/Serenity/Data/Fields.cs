// Stand-in for Serenity's field types (Serenity.Data): a field reads and writes its row's slot and
// turns comparisons into criteria over its SQL expression.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Serenity.Data
{
    public interface IField
    {
        string Name { get; }
    }

    [Flags]
    public enum FieldFlags
    {
        None = 0,
        Calculated = 1,
    }

    public abstract class Field : IField
    {
        internal FieldMeta meta;
        internal RowFieldsBase owner;

        public string Name => meta.Name;
        public string PropertyName => meta.Name;
        public int Index => meta.Index;
        public string ColumnName => meta.Column;
        public string Title => meta.Title;
        public int Size => meta.Size;
        public int Scale => meta.Scale;
        public bool IsTableField => meta.IsTableField;
        public bool IsSelectable => meta.IsTableField || meta.Expression != null;
        public bool IsIdentity => meta.Identity;
        public bool NotNullFlag => meta.NotNull;
        public bool Insertable => meta.Insertable;
        public bool Updatable => meta.Updatable;
        public bool QuickSearch => meta.QuickSearch;
        public bool LookupInclude => meta.LookupInclude;
        public object DefaultValue => meta.DefaultValue;
        public string TextualField => meta.TextualField;
        public System.Reflection.PropertyInfo Property => meta.Property;
        public RowFieldsBase Fields => owner;
        public abstract Type ValueType { get; }

        /// <summary>The SQL expression of the field, under its fields set's alias.</summary>
        public string Expression =>
            meta.Expression != null ? owner.Aliased(meta.Expression) : owner.AliasName + ".[" + meta.Column + "]";

        internal Field CloneFor(RowFieldsBase newOwner)
        {
            var clone = (Field)MemberwiseClone();
            clone.owner = newOwner;
            return clone;
        }

        public object AsObject(IRow row) => row.GetValue(this);

        public void AsObject(IRow row, object value) => row.SetValue(this, ConvertValue(value));

        public virtual object ConvertValue(object value)
        {
            if (value == null || value is DBNull) return null;
            var target = Nullable.GetUnderlyingType(ValueType) ?? ValueType;
            if (target.IsInstanceOfType(value)) return value;
            if (target.IsEnum) return Enum.ToObject(target, value);
            if (value is string s)
            {
                if (s.Length == 0 && target != typeof(string)) return null;
                if (target == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.InvariantCulture);
                if (target == typeof(bool) && (s == "1" || s == "0")) return s == "1";
            }
            if (value is Enum) value = Convert.ToInt64(value);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        protected T Get<T>(IRow row) => (T)row.GetValue(this);

        protected void Set(IRow row, object value) => row.SetValue(this, value);

        public BaseCriteria IsNull() => new RawCriteria(Expression + " IS NULL");

        public BaseCriteria IsNotNull() => new RawCriteria(Expression + " IS NOT NULL");

        public BaseCriteria NotIn(SqlQuery subQuery) => new SubQueryCriteria(Expression, "NOT IN", subQuery);

        public BaseCriteria In(SqlQuery subQuery) => new SubQueryCriteria(Expression, "IN", subQuery);

        private BaseCriteria Compare(string op, object value)
        {
            if (value is BaseCriteria c) return new BinaryCriteria(new Criteria(this), op, c);
            return new BinaryCriteria(new Criteria(this), op, new ValueCriteria(ConvertValue(value)));
        }

        public static BaseCriteria operator ==(Field field, object value) =>
            value == null ? field.IsNull() : field.Compare("=", value);
        public static BaseCriteria operator !=(Field field, object value) =>
            value == null ? field.IsNotNull() : field.Compare("<>", value);
        public static BaseCriteria operator >(Field field, object value) => field.Compare(">", value);
        public static BaseCriteria operator <(Field field, object value) => field.Compare("<", value);
        public static BaseCriteria operator >=(Field field, object value) => field.Compare(">=", value);
        public static BaseCriteria operator <=(Field field, object value) => field.Compare("<=", value);
    }

    public abstract class GenericValueField<T> : Field where T : struct
    {
        public override Type ValueType => typeof(T?);

        public T? this[IRow row]
        {
            get => Get<T?>(row);
            set => Set(row, value);
        }
    }

    public class StringField : Field
    {
        public override Type ValueType => typeof(string);

        public override object ConvertValue(object value)
        {
            if (value == null || value is DBNull) return null;
            return value is string s ? s : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public string this[IRow row]
        {
            get => Get<string>(row);
            set => Set(row, value);
        }
    }

    public class Int32Field : GenericValueField<int> { }
    public class Int64Field : GenericValueField<long> { }
    public class DecimalField : GenericValueField<decimal> { }
    public class DoubleField : GenericValueField<double> { }
    public class DateTimeField : GenericValueField<DateTime> { }

    public class BooleanField : GenericValueField<bool>
    {
        public override object ConvertValue(object value)
        {
            if (value is string s && meta.TrueValue != null)
                return s == meta.TrueValue ? true : s == meta.FalseValue ? false : null;
            return base.ConvertValue(value);
        }
    }

    public class ByteArrayField : Field
    {
        public override Type ValueType => typeof(byte[]);

        public override object ConvertValue(object value) =>
            value is string s ? (s.Length == 0 ? null : Convert.FromBase64String(s)) : base.ConvertValue(value);

        public byte[] this[IRow row]
        {
            get => Get<byte[]>(row);
            set => Set(row, value);
        }
    }

    public class StreamField : Field
    {
        public override Type ValueType => typeof(Stream);

        public override object ConvertValue(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is Stream) return value;
            if (value is byte[] b) return new MemoryStream(b);
            return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(value.ToString()));
        }

        public Stream this[IRow row]
        {
            get => Get<Stream>(row);
            set => Set(row, value);
        }
    }

    public class ListField<TItem> : Field
    {
        public override Type ValueType => typeof(List<TItem>);

        public List<TItem> this[IRow row]
        {
            get => Get<List<TItem>>(row);
            set => Set(row, value);
        }
    }

    public class RowListField<TRow> : ListField<TRow> where TRow : class, IRow, new() { }
}
