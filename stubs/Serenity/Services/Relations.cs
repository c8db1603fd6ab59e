// Stand-in for Serenity's master-detail and linking-set relations: detail rows are loaded with
// their master and saved, updated and deleted through the detail row's own handlers in the same
// unit of work; linking sets are rewritten as a whole.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Serenity.Data;

namespace Serenity.Services
{
    internal static class Relations
    {
        private static readonly ConcurrentDictionary<Type, Type> handlerTypes = new();

        private static IEnumerable<Field> Details(RowFieldsBase f) => f.AllFields.Where(x => x.meta.MasterDetail != null);
        private static IEnumerable<Field> LinkingSets(RowFieldsBase f) => f.AllFields.Where(x => x.meta.LinkingSet != null);
        private static Type ItemType(Field f) => f.ValueType.GetGenericArguments()[0];

        private static object MasterKey(IRow master, Field field)
        {
            var f = master.GetFields();
            var keyName = field.meta.MasterDetail.MasterKeyField;
            return master.GetValue(keyName == null ? f.IdField : f.FindField(keyName));
        }

        private static IList LoadRows(IDbConnection connection, Type rowType, SqlQuery query) =>
            (IList)typeof(ConnectionExtensions).GetMethod(nameof(ConnectionExtensions.Load)).MakeGenericMethod(rowType)
                .Invoke(null, new object[] { connection, query });

        private static IList LoadDetailRows(IDbConnection connection, Field field, object key, bool allFields)
        {
            var df = RowExtensions.FieldsOf(ItemType(field));
            var query = new SqlQuery().FromRow(df);
            if (allFields) query.SelectAllFields(); else query.Select(df.IdField);
            query.Where(df.FindField(field.meta.MasterDetail.ForeignKey) == key).OrderBy(df.IdField);
            // as the detail list would: lines deleted by marking them (IsActive -1) are left out
            query.WhereNotDeleted();
            return LoadRows(connection, ItemType(field), query);
        }

        public static void Load(IDbConnection connection, IRow master, Func<Field, bool> include)
        {
            foreach (var field in Details(master.GetFields()).Where(include))
            {
                var key = MasterKey(master, field);
                var list = key == null ? (IList)Activator.CreateInstance(field.ValueType) : LoadDetailRows(connection, field, key, true);
                master.SetValue(field, list);
            }
            foreach (var field in LinkingSets(master.GetFields()).Where(include))
            {
                var ls = field.meta.LinkingSet;
                var lf = RowExtensions.FieldsOf(ls.RowType);
                var itemKey = lf.FindField(ls.ItemKey);
                var query = new SqlQuery().FromRow(lf).Select(itemKey).Where(lf.FindField(ls.ThisKey) == master.IdValue());
                var list = (IList)Activator.CreateInstance(field.ValueType);
                foreach (IRow link in LoadRows(connection, ls.RowType, query))
                    list.Add(Convert.ChangeType(link.GetValue(itemKey), ItemType(field), System.Globalization.CultureInfo.InvariantCulture));
                master.SetValue(field, list);
            }
        }

        public static void Save(IUnitOfWork uow, IRow master, IRow old, bool isCreate, IRequestContext context)
        {
            foreach (var field in Details(master.GetFields()).Where(master.IsAssigned))
            {
                if (master.GetValue(field) is not IList list) continue;
                var detailType = ItemType(field);
                var df = RowExtensions.FieldsOf(detailType);
                var fk = df.FindField(field.meta.MasterDetail.ForeignKey);
                // an update that doesn't send the master key keeps the stored one
                var key = MasterKey(master, field) ?? (old == null ? null : MasterKey(old, field));
                var existing = new HashSet<object>();
                if (!isCreate)
                    foreach (IRow stored in LoadDetailRows(uow.Connection, field, key, false))
                        existing.Add(stored.GetValue(df.IdField));
                var kept = new HashSet<object>();
                foreach (IRow detail in list)
                {
                    fk.AsObject(detail, key);
                    var id = detail.GetValue(df.IdField);
                    var request = Activator.CreateInstance(typeof(SaveRequest<>).MakeGenericType(detailType));
                    request.GetType().GetProperty("Entity").SetValue(request, detail);
                    var update = id != null && existing.Contains(id);
                    if (update)
                    {
                        kept.Add(id);
                        request.GetType().GetProperty("EntityId").SetValue(request, id);
                    }
                    else if (id != null && df.IdField.IsIdentity)
                        detail.SetValue(df.IdField, null);
                    Invoke(typeof(SaveRequestHandler<,,>).MakeGenericType(detailType, request.GetType(), typeof(SaveResponse)),
                        update ? "Update" : "Create", context, uow, request);
                }
                foreach (var id in existing.Where(x => !kept.Contains(x)))
                    DeleteDetail(uow, detailType, id, context);
            }
            foreach (var field in LinkingSets(master.GetFields()).Where(master.IsAssigned))
            {
                var ls = field.meta.LinkingSet;
                var lf = RowExtensions.FieldsOf(ls.RowType);
                var thisKey = lf.FindField(ls.ThisKey).ColumnName;
                var id = master.IdValue();
                // All links are deleted with plain SQL and written again one by one, without going
                // through the linking row's handlers. Serenity's linking-set behavior compares the
                // old and new item keys instead. It deletes only the removed links and inserts
                // only the added ones, using the linking row's own delete and save handlers.
                DeleteLinks(uow, field, id);
                foreach (var item in (IEnumerable)master.GetValue(field) ?? Array.Empty<object>())
                {
                    var link = RowExtensions.NewRow(ls.RowType);
                    lf.FindField(ls.ThisKey).AsObject(link, id);
                    lf.FindField(ls.ItemKey).AsObject(link, item);
                    var insert = new SqlInsert(lf.TableName);
                    insert.Set(thisKey, link.GetValue(lf.FindField(ls.ThisKey)));
                    insert.Set(lf.FindField(ls.ItemKey).ColumnName, link.GetValue(lf.FindField(ls.ItemKey)));
                    SqlHelper.Execute(insert, uow.Connection);
                }
            }
        }

        public static void DeleteAll(IUnitOfWork uow, IRow master, IRequestContext context)
        {
            foreach (var field in Details(master.GetFields()))
            {
                var df = RowExtensions.FieldsOf(ItemType(field));
                foreach (IRow old in LoadDetailRows(uow.Connection, field, MasterKey(master, field), false))
                    DeleteDetail(uow, ItemType(field), old.GetValue(df.IdField), context);
            }
            foreach (var field in LinkingSets(master.GetFields()))
                DeleteLinks(uow, field, master.IdValue());
        }

        private static void DeleteLinks(IUnitOfWork uow, Field field, object masterId)
        {
            var lf = RowExtensions.FieldsOf(field.meta.LinkingSet.RowType);
            SqlHelper.ExecuteNonQuery(uow.Connection, "DELETE FROM " + lf.TableName + " WHERE " +
                SqlDialect.Column(lf.FindField(field.meta.LinkingSet.ThisKey).ColumnName) + " = @id",
                new Dictionary<string, object> { ["@id"] = masterId });
        }

        private static void DeleteDetail(IUnitOfWork uow, Type detailType, object id, IRequestContext context) =>
            Invoke(typeof(DeleteRequestHandler<,,>).MakeGenericType(detailType, typeof(DeleteRequest), typeof(DeleteResponse)),
                "Delete", context, uow, new DeleteRequest { EntityId = id });

        /// <summary>Runs the detail row's own handler: the program's class deriving from the base, else the base.</summary>
        private static void Invoke(Type baseType, string method, IRequestContext context, IUnitOfWork uow, object request)
        {
            var type = handlerTypes.GetOrAdd(baseType, b => b.GetGenericArguments()[0].Assembly.GetTypes()
                .Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && b.IsAssignableFrom(t))
                .OrderBy(t => t.IsNested).ThenBy(t => t.FullName).FirstOrDefault() ?? b);
            var handler = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { context }, null);
            try { baseType.GetMethod(method).Invoke(handler, new[] { uow, request }); }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }
    }
}
