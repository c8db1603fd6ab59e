// Stand-in for Serenity's criteria objects (Serenity.Data): a tree rendered to SQL text, with
// values sent as parameters of the query that renders it.
using System;
using System.Collections.Generic;

namespace Serenity.Data
{
    public abstract class BaseCriteria
    {
        public abstract string ToSql(IDictionary<string, object> parameters);

        public override string ToString() => ToSql(new Dictionary<string, object>());

        public static BaseCriteria operator &(BaseCriteria left, BaseCriteria right) => Join(left, "AND", right);
        public static BaseCriteria operator |(BaseCriteria left, BaseCriteria right) => Join(left, "OR", right);
        // criteria are never tested as booleans: "field != null" is a criteria, not a null check
        public static bool operator true(BaseCriteria criteria) =>
            throw new InvalidOperationException("A criteria was used as a boolean.");
        public static bool operator false(BaseCriteria criteria) => false;

        private static BaseCriteria Join(BaseCriteria left, string op, BaseCriteria right)
        {
            // A null side stands for no condition in this stub, so an AND or OR with null returns
            // the other side unchanged; Serenity's Criteria.Empty is an empty Criteria object
            // rather than null.
            if (left is null) return right;
            if (right is null) return left;
            return new BinaryCriteria(left, op, right) { Parenthesize = true };
        }

        protected static string AddParam(IDictionary<string, object> parameters, object value)
        {
            var name = "@p" + (parameters.Count + 1);
            while (parameters.ContainsKey(name)) name += "_";
            parameters[name] = value;
            return name;
        }
    }

    /// <summary>A raw SQL expression, or a field's expression.</summary>
    public class Criteria : BaseCriteria
    {
        private readonly string expression;

        public Criteria(string expression) { this.expression = expression; }

        public Criteria(IField field) { expression = ((Field)field).Expression; }

        /// <summary>No condition: joined with another criteria it gives the other.</summary>
        public static readonly BaseCriteria Empty = null;

        public override string ToSql(IDictionary<string, object> parameters) => expression;

        private BaseCriteria Compare(string op, object value)
        {
            var right = value as BaseCriteria ?? new ValueCriteria(value);
            return new BinaryCriteria(this, op, right);
        }

        internal BaseCriteria ILike(string pattern) => new BinaryCriteria(this, "ILIKE", new ValueCriteria(pattern));

        public static BaseCriteria operator ==(Criteria left, object value) =>
            value == null ? new RawCriteria(left.expression + " IS NULL") : left.Compare("=", value);
        public static BaseCriteria operator !=(Criteria left, object value) =>
            value == null ? new RawCriteria(left.expression + " IS NOT NULL") : left.Compare("<>", value);
        public static BaseCriteria operator >(Criteria left, object value) => left.Compare(">", value);
        public static BaseCriteria operator <(Criteria left, object value) => left.Compare("<", value);
        public static BaseCriteria operator >=(Criteria left, object value) => left.Compare(">=", value);
        public static BaseCriteria operator <=(Criteria left, object value) => left.Compare("<=", value);
    }

    public class ValueCriteria : BaseCriteria
    {
        public ValueCriteria(object value) { Value = value; }

        public object Value { get; }

        public override string ToSql(IDictionary<string, object> parameters) => AddParam(parameters, Value ?? DBNull.Value);
    }

    internal class RawCriteria : BaseCriteria
    {
        private readonly string sql;
        public RawCriteria(string sql) { this.sql = sql; }
        public override string ToSql(IDictionary<string, object> parameters) => sql;
    }

    internal class BinaryCriteria : BaseCriteria
    {
        private readonly BaseCriteria left, right;
        private readonly string op;

        public BinaryCriteria(BaseCriteria left, string op, BaseCriteria right)
        {
            this.left = left; this.op = op; this.right = right;
        }

        public bool Parenthesize { get; set; }

        public override string ToSql(IDictionary<string, object> parameters)
        {
            var l = left.ToSql(parameters);
            var r = right.ToSql(parameters);
            return Parenthesize ? "(" + l + ") " + op + " (" + r + ")" : l + " " + op + " " + r;
        }
    }

    internal class SubQueryCriteria : BaseCriteria
    {
        private readonly string expression, op;
        private readonly SqlQuery subQuery;

        public SubQueryCriteria(string expression, string op, SqlQuery subQuery)
        {
            this.expression = expression; this.op = op; this.subQuery = subQuery;
        }

        public override string ToSql(IDictionary<string, object> parameters) =>
            expression + " " + op + " (" + subQuery.Render(parameters) + ")";
    }
}
