// Stand-in for Serenity's query builders (Serenity.Data): SqlQuery renders a SELECT whose text the
// stand-in connection turns from T-SQL names into PostgreSQL ones; SqlInsert/SqlUpdate likewise.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Serenity.Data
{
    public class SqlQuery
    {
        internal class Column
        {
            public string Expression;
            public Field Field;
        }

        private RowFieldsBase fromFields;
        private bool implicitFrom;
        private string fromTable;
        internal readonly List<Column> Columns = new();
        private readonly List<object> wheres = new();
        private readonly List<string> orderBy = new();
        private readonly Dictionary<string, object> userParams = new();
        private Dictionary<string, object> lastParams;
        private bool distinct;
        internal int Skip, Take;
        internal bool CountOnly;

        public SqlQuery() { }

        internal RowFieldsBase FromFields => fromFields;

        /// <summary>Makes the row's own table (alias T0) the FROM, until the caller names another.</summary>
        internal SqlQuery FromRow(RowFieldsBase fields)
        {
            fromFields = fields;
            implicitFrom = true;
            return this;
        }

        public SqlQuery From(string table)
        {
            // This replaces any earlier table and drops the row's own FROM. Serenity's
            // From(string) instead adds the table to the FROM list, joining repeated calls with a
            // comma.
            fromTable = table;
            fromFields = null;
            return this;
        }

        public SqlQuery From(RowFieldsBase alias)
        {
            if (fromFields is not null && !implicitFrom && fromFields != alias)
                fromTable = (fromTable == null ? "" : fromTable + ", ") + alias.From;
            else
                fromFields = alias;
            implicitFrom = false;
            return this;
        }

        public SqlQuery Select(string expression)
        {
            Columns.Add(new Column { Expression = expression });
            return this;
        }

        public SqlQuery Select(Field field)
        {
            Columns.Add(new Column { Expression = field.Expression, Field = field });
            return this;
        }

        public SqlQuery Select(params Field[] fields)
        {
            foreach (var f in fields) Select(f);
            return this;
        }

        public SqlQuery SelectTableFields()
        {
            foreach (var f in fromFields.AllFields.Where(f => f.IsTableField))
                Select(f);
            return this;
        }

        internal SqlQuery SelectAllFields()
        {
            foreach (var f in fromFields.AllFields.Where(f => f.IsSelectable && !f.meta.NeverSelect))
                Select(f);
            return this;
        }

        public SqlQuery Where(string sql)
        {
            wheres.Add(sql);
            return this;
        }

        public SqlQuery Where(BaseCriteria criteria)
        {
            if (criteria is not null) wheres.Add(criteria);
            return this;
        }

        /// <summary>Leaves out the records a soft delete marked (IsActive -1) when the row has them.</summary>
        internal SqlQuery WhereNotDeleted()
        {
            if (RowExtensions.NewRow(fromFields.RowType) is IIsActiveDeletedRow act)
            {
                var isActive = fromFields.AllFields[act.IsActiveField.Index].Expression;
                Where(new Criteria(isActive + " IS NULL OR " + isActive + " <> -1"));
            }
            return this;
        }

        public SqlQuery OrderBy(Field field, bool desc = false) => OrderBy(field.Expression, desc);

        public SqlQuery OrderBy(string expression, bool desc = false)
        {
            orderBy.Add(expression + (desc ? " DESC" : ""));
            return this;
        }

        internal bool HasOrder => orderBy.Count > 0;

        public SqlQuery Distinct(bool distinct)
        {
            this.distinct = distinct;
            return this;
        }

        /// <summary>
        /// This gives an unconnected query with its own parameter list. Serenity's SubQuery is tied
        /// to the parent query, so both share one set of parameters.
        /// </summary>
        public SqlQuery SubQuery() => new SqlQuery();

        public SqlQuery AddParam(string name, object value)
        {
            userParams[name] = value;
            return this;
        }

        public IDictionary<string, object> Params
        {
            get
            {
                if (lastParams == null) ToString();
                return lastParams;
            }
        }

        public override string ToString()
        {
            var p = new Dictionary<string, object>(userParams);
            var sql = Render(p);
            lastParams = p;
            return sql;
        }

        internal string Render(IDictionary<string, object> parameters)
        {
            var select = CountOnly ? "COUNT(*)" :
                (distinct ? "DISTINCT " : "") + (Columns.Count == 0 ? "1" : string.Join(", ", Columns.Select(c => c.Expression)));
            var where = "";
            if (wheres.Count > 0)
            {
                var parts = wheres.Select(w => w is BaseCriteria c ? c.ToSql(parameters) : (string)w).ToList();
                where = " WHERE " + (parts.Count == 1 ? parts[0] : string.Join(" AND ", parts.Select(x => "(" + x + ")")));
            }
            var tail = "";
            if (!CountOnly)
            {
                if (orderBy.Count > 0) tail += " ORDER BY " + string.Join(", ", orderBy);
                // Paging is always written here as LIMIT and OFFSET. Serenity writes it in the
                // form of the query's dialect, such as OFFSET … FETCH for SQL Server.
                if (Take > 0) tail += " LIMIT " + Take;
                if (Skip > 0) tail += " OFFSET " + Skip;
            }
            var sb = new System.Text.StringBuilder("SELECT ").Append(select);
            var from = new List<string>();
            if (fromFields != null) from.Add(fromFields.From);
            if (fromTable != null) from.Add(fromTable);
            if (from.Count > 0)
                sb.Append(" FROM ").Append(string.Join(", ", from));
            if (fromFields != null)
                foreach (var j in fromFields.JoinClauses(select + where + tail))
                    sb.Append(' ').Append(j);
            return sb.Append(where).Append(tail).ToString();
        }
    }

    public class SqlInsert
    {
        private readonly string table;
        private readonly List<KeyValuePair<string, object>> values = new();

        public SqlInsert(string table) { this.table = table; }

        public SqlInsert Set(string column, object value)
        {
            values.Add(new(column, value));
            return this;
        }

        internal string ToSql(IDictionary<string, object> p, string returning = null)
        {
            var names = values.Select(v => { var n = "@v" + (p.Count + 1); p[n] = v.Value ?? DBNull.Value; return n; }).ToList();
            return "INSERT INTO " + SqlDialect.Table(table) + " (" + string.Join(", ", values.Select(v => SqlDialect.Column(v.Key))) +
                ") VALUES (" + string.Join(", ", names) + ")" + (returning == null ? "" : " RETURNING " + SqlDialect.Column(returning));
        }
    }

    public class SqlUpdate
    {
        private readonly string table;
        private readonly List<KeyValuePair<string, object>> values = new();
        private readonly List<BaseCriteria> wheres = new();

        public SqlUpdate(string table) { this.table = table; }

        public SqlUpdate Set(string column, object value)
        {
            values.Add(new(column, value));
            return this;
        }

        public SqlUpdate Where(BaseCriteria criteria)
        {
            wheres.Add(criteria);
            return this;
        }

        internal string ToSql(IDictionary<string, object> p)
        {
            var sets = values.Select(v => { var n = "@v" + (p.Count + 1); p[n] = v.Value ?? DBNull.Value; return SqlDialect.Column(v.Key) + " = " + n; }).ToList();
            // criteria written against fields carry the T0 alias; the UPDATE target takes it too
            return "UPDATE " + SqlDialect.Table(table) + " T0 SET " + string.Join(", ", sets) +
                (wheres.Count == 0 ? "" : " WHERE " + string.Join(" AND ", wheres.Select(w => "(" + w.ToSql(p) + ")")));
        }
    }
}
