// Stand-in for Serenity's connection layer (Serenity.Data) over PostgreSQL, which stands in for
// SQL Server: every command's text passes SqlDialect.Translate, which turns bracket-quoted T-SQL
// names into lower-case quoted PostgreSQL names; stubs/sqlserver/compat.sql supplies the T-SQL
// functions and operators. Translate also rewrites the two T-SQL forms that PostgreSQL's parser
// rejects before any function is looked up:
//   CONVERT(varchar[(n)], x ...) and CONVERT(nvarchar, x ...) (varchar is a PostgreSQL keyword;
//       a bare nvarchar is no call) -> CONVERT(nvarchar(n), x ...), which compat.sql defines,
//       with n = 30 when none is given, as T-SQL's CONVERT takes it;
//   a string literal used as a column alias, after AS or right after ')' or ']' and followed
//   by ',' or FROM (x AS 'Date', a.[Discount] 'DC') -> a quoted name ("Date", "DC");
//   the table hint FROM t WITH (UPDLOCK, HOLDLOCK), which holds the rows read against other
//   writers until the transaction ends -> LOCK TABLE t IN EXCLUSIVE MODE before the statement.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Npgsql;

namespace Serenity.Data
{
    public static class SqlDialect
    {
        private static readonly Regex Bracketed = new(@"\[([^\[\]]*)\]", RegexOptions.Compiled);
        private static readonly Regex ConvertVarchar = new(@"\bCONVERT\s*\(\s*n?varchar\s*(?:\(\s*(\d+)\s*\))?\s*,",
            RegexOptions.Compiled | RegexOptions.IgnoreCase);
        private static readonly Regex LiteralAlias = new(@"(\bAS\s+|(?<=[\)\]])\s*)'(\w+)'(?=\s*(?:,|\bFROM\b))",
            RegexOptions.Compiled | RegexOptions.IgnoreCase);
        private static readonly Regex LockHint = new(@"\bFROM\s+([\w\.]+)(\s+WITH\s*\(\s*UPDLOCK\s*,\s*HOLDLOCK\s*\))",
            RegexOptions.Compiled | RegexOptions.IgnoreCase);

        public static string Translate(string sql)
        {
            if (sql == null) return null;
            var hint = LockHint.Match(sql);
            if (hint.Success)
                sql = "LOCK TABLE " + hint.Groups[1].Value + " IN EXCLUSIVE MODE; " + sql.Remove(hint.Groups[2].Index, hint.Groups[2].Length);
            sql = ConvertVarchar.Replace(sql, m => "CONVERT(nvarchar(" + (m.Groups[1].Success ? m.Groups[1].Value : "30") + "),");
            sql = LiteralAlias.Replace(sql, m => m.Groups[1].Value + "\"" + m.Groups[2].Value + "\"");
            return Bracketed.Replace(sql, m => "\"" + m.Groups[1].Value.ToLowerInvariant() + "\"");
        }

        public static string Table(string table) => table;

        public static string Column(string column) => column.StartsWith("[") ? column : "[" + column + "]";
    }

    public interface ISqlConnections
    {
        IDbConnection NewByKey(string connectionKey);
        IDbConnection NewFor<TRow>() where TRow : class, IRow, new();
    }

    public class SqlConnections : ISqlConnections
    {
        private readonly string connectionString;

        static SqlConnections()
        {
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
        }

        public SqlConnections(string connectionString) { this.connectionString = connectionString; }

        /// <summary>
        /// The connection key is ignored: each call opens a new connection on the one connection
        /// string given to the constructor, whereas Serenity looks the key up among its configured
        /// connection strings.
        /// </summary>
        public IDbConnection NewByKey(string connectionKey)
        {
            var connection = new StandInConnection(new NpgsqlConnection(connectionString));
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Every row type gets the Default connection whatever its ConnectionKey attribute names,
        /// whereas Serenity takes the connection key from the row.
        /// </summary>
        public IDbConnection NewFor<TRow>() where TRow : class, IRow, new() => NewByKey("Default");
    }

    public interface IUnitOfWork
    {
        IDbConnection Connection { get; }
        void Commit();
    }

    public class UnitOfWork : IUnitOfWork, IDisposable
    {
        private IDbTransaction transaction;

        public UnitOfWork(IDbConnection connection)
        {
            Connection = connection;
            transaction = connection.BeginTransaction();
        }

        public IDbConnection Connection { get; }

        public void Commit()
        {
            transaction?.Commit();
            transaction = null;
        }

        public void Dispose()
        {
            transaction?.Rollback();
            transaction = null;
        }
    }

    /// <summary>An ADO.NET connection over Npgsql whose commands translate their text first.</summary>
    public class StandInConnection : DbConnection
    {
        private readonly NpgsqlConnection inner;

        public StandInConnection(NpgsqlConnection inner) { this.inner = inner; }

        [AllowNull]
        public override string ConnectionString { get => inner.ConnectionString; set => inner.ConnectionString = value; }
        public override string Database => inner.Database;
        public override string DataSource => inner.DataSource;
        public override string ServerVersion => inner.ServerVersion;
        public override ConnectionState State => inner.State;
        public override void ChangeDatabase(string databaseName) => inner.ChangeDatabase(databaseName);
        public override void Close() => inner.Close();
        public override void Open() { if (inner.State != ConnectionState.Open) inner.Open(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new StandInCommand(inner.CreateCommand()) { Owner = this };
        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class StandInCommand : DbCommand
    {
        private readonly NpgsqlCommand inner;
        internal StandInConnection Owner;

        public StandInCommand(NpgsqlCommand inner) { this.inner = inner; }

        [AllowNull]
        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => Owner; set => Owner = (StandInConnection)value; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbTransaction DbTransaction { get => inner.Transaction; set => inner.Transaction = (NpgsqlTransaction)value; }
        public override void Cancel() => inner.Cancel();
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        public override void Prepare() { }

        private void Sync() => inner.CommandText = SqlDialect.Translate(CommandText);

        public override int ExecuteNonQuery() { Sync(); return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Sync(); return inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { Sync(); return Buffered(inner.ExecuteReader(behavior)); }

        /// <summary>
        /// SQL Server with MultipleActiveResultSets lets a reader stay open while its connection runs
        /// other commands; Npgsql doesn't, so each result is read whole and handed out as a copy.
        /// </summary>
        private static DbDataReader Buffered(DbDataReader reader)
        {
            var tables = new List<DataTable>();
            using (reader)
                do
                {
                    var table = new DataTable();
                    for (var i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(table.Columns.Contains(reader.GetName(i)) ? reader.GetName(i) + i : reader.GetName(i), reader.GetFieldType(i));
                    var values = new object[reader.FieldCount];
                    while (reader.Read()) { reader.GetValues(values); table.Rows.Add(values); }
                    tables.Add(table);
                } while (reader.NextResult());
            return new DataTableReader(tables.ToArray());
        }
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    public static class SqlHelper
    {
        internal static IDbCommand NewCommand(IDbConnection connection, string sql, IDictionary<string, object> parameters)
        {
            var cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            if (parameters != null)
                foreach (var p in parameters)
                {
                    var dp = cmd.CreateParameter();
                    dp.ParameterName = p.Key;
                    dp.Value = p.Value ?? DBNull.Value;
                    cmd.Parameters.Add(dp);
                }
            return cmd;
        }

        public static IDataReader ExecuteReader(this IDbConnection connection, SqlQuery query, ILogger logger = null)
        {
            var sql = query.ToString();
            return ExecuteReader(connection, sql, query.Params);
        }

        public static IDataReader ExecuteReader(IDbConnection connection, string sql) =>
            ExecuteReader(connection, sql, (IDictionary<string, object>)null);

        public static IDataReader ExecuteReader(IDbConnection connection, string sql, IDictionary<string, object> parameters)
        {
            using var cmd = NewCommand(connection, sql, parameters);
            return cmd.ExecuteReader();
        }

        public static int ExecuteNonQuery(IDbConnection connection, string sql, IDictionary<string, object> parameters = null)
        {
            using var cmd = NewCommand(connection, sql, parameters);
            return cmd.ExecuteNonQuery();
        }

        public static object ExecuteScalar(IDbConnection connection, string sql, IDictionary<string, object> parameters = null)
        {
            using var cmd = NewCommand(connection, sql, parameters);
            var v = cmd.ExecuteScalar();
            return v is DBNull ? null : v;
        }

        public static int Execute(SqlInsert insert, IDbConnection connection)
        {
            var p = new Dictionary<string, object>();
            return ExecuteNonQuery(connection, insert.ToSql(p), p);
        }

        public static int Execute(SqlUpdate update, IDbConnection connection)
        {
            var p = new Dictionary<string, object>();
            return ExecuteNonQuery(connection, update.ToSql(p), p);
        }
    }

    public static class ConnectionExtensions
    {
        public static IDbConnection NewFor<TRow>(this ISqlConnections connections) where TRow : class, IRow, new() =>
            connections.NewFor<TRow>();

        internal static SqlQuery QueryFor<TRow>() where TRow : class, IRow, new() =>
            new SqlQuery().FromRow(RowExtensions.FieldsOf(typeof(TRow)));

        public static TRow TryFirst<TRow>(this IDbConnection connection, BaseCriteria where) where TRow : class, IRow, new() =>
            connection.TryFirst<TRow>(q => q.SelectTableFields().Where(where));

        public static TRow TryFirst<TRow>(this IDbConnection connection, Action<SqlQuery> editQuery) where TRow : class, IRow, new()
        {
            var query = QueryFor<TRow>();
            editQuery(query);
            // SQL Server reads a table by its clustered key: unordered, the first row is the lowest id
            if (!query.HasOrder && query.FromFields.IdField is not null) query.OrderBy(query.FromFields.IdField);
            query.Take = 1;
            return Load<TRow>(connection, query).FirstOrDefault();
        }

        public static TRow TryById<TRow>(this IDbConnection connection, object id, Action<SqlQuery> editQuery) where TRow : class, IRow, new()
        {
            var query = QueryFor<TRow>();
            editQuery(query);
            var idField = query.FromFields.IdField;
            query.Where(idField == id);
            return Load<TRow>(connection, query).FirstOrDefault();
        }

        public static List<TRow> List<TRow>(this IDbConnection connection, Action<SqlQuery> editQuery) where TRow : class, IRow, new()
        {
            var query = QueryFor<TRow>();
            editQuery(query);
            return Load<TRow>(connection, query);
        }

        /// <summary>Runs the query and fills one row per record from the columns that select fields of the row.</summary>
        public static List<TRow> Load<TRow>(IDbConnection connection, SqlQuery query) where TRow : class, IRow, new()
        {
            var result = new List<TRow>();
            var rowFields = RowExtensions.FieldsOf(typeof(TRow));
            var targets = query.Columns.Select(c => c.Field is not null && c.Field.Fields.RowType == typeof(TRow)
                ? rowFields.AllFields[c.Field.Index] : null).ToArray();
            using var reader = connection.ExecuteReader(query);
            while (reader.Read())
            {
                var row = new TRow();
                for (var i = 0; i < targets.Length; i++)
                    if (targets[i] is not null)
                        targets[i].AsObject(row, reader.IsDBNull(i) ? null : reader.GetValue(i));
                result.Add(row);
            }
            return result;
        }
    }
}
