// Stand-in for Serenity's request handlers (Serenity.Services): they validate, fill audit fields and
// defaults, run the project's hooks and do the insert, update, delete, retrieve and list for real.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Security.Claims;
using Serenity.Data;

namespace Serenity.Services
{
    public interface ISaveHandler<TRow, TSaveRequest, TSaveResponse>
    {
        TSaveResponse Create(IUnitOfWork uow, TSaveRequest request);
        TSaveResponse Update(IUnitOfWork uow, TSaveRequest request);
    }

    public interface IDeleteHandler<TRow, TDeleteRequest, TDeleteResponse>
    {
        TDeleteResponse Delete(IUnitOfWork uow, TDeleteRequest request);
    }

    public interface IRetrieveHandler<TRow, TRetrieveRequest, TRetrieveResponse>
    {
        TRetrieveResponse Retrieve(IDbConnection connection, TRetrieveRequest request);
    }

    public interface IListHandler<TRow, TListRequest, TListResponse>
    {
        TListResponse List(IDbConnection connection, TListRequest request);
    }

    public abstract class RequestHandlerBase<TRow> where TRow : class, IRow, new()
    {
        protected RequestHandlerBase(IRequestContext context) { Context = context; }

        protected IRequestContext Context { get; }
        protected ClaimsPrincipal User => Context?.User;
        protected static RowFieldsBase EntityFields => RowExtensions.FieldsOf(typeof(TRow));

        protected int? CurrentUserId =>
            int.TryParse(User?.FindFirst(ClaimTypes.NameIdentifier)?.Value, out var id) ? id : null;

        protected static object ConvertId(object id)
        {
            if (id is Newtonsoft.Json.Linq.JValue jv) id = jv.Value;
            if (id == null || (id is string s && s.Length == 0))
                throw new ValidationError("EntityIdRequired", null, "The record id is missing.");
            return EntityFields.IdField.ConvertValue(id);
        }

        protected static TRow LoadById(IDbConnection connection, object id, bool allFields) =>
            connection.TryById<TRow>(id, q => { if (allFields) q.SelectAllFields(); else q.SelectTableFields(); });

        protected static string IdColumn => SqlDialect.Column(EntityFields.IdField.ColumnName);

        protected static string SqlValue(Field field, IRow row, IDictionary<string, object> p)
        {
            var name = "@v" + (p.Count + 1);
            var value = row.GetValue(field);
            if (value is System.IO.Stream st)
            {
                using var ms = new System.IO.MemoryStream();
                st.Position = 0;
                st.CopyTo(ms);
                value = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
            else if (value is bool b && field.meta.TrueValue is not null)
                value = b ? field.meta.TrueValue : field.meta.FalseValue;
            p[name] = value ?? DBNull.Value;
            return name;
        }
    }

    public class SaveRequestHandler<TRow, TSaveRequest, TSaveResponse> : RequestHandlerBase<TRow>,
        ISaveHandler<TRow, TSaveRequest, TSaveResponse>
        where TRow : class, IRow, new()
        where TSaveRequest : SaveRequest<TRow>
        where TSaveResponse : SaveResponse, new()
    {
        public SaveRequestHandler(IRequestContext context) : base(context) { }

        protected TRow Row { get; set; }
        protected TRow Old { get; set; }
        protected TSaveRequest Request { get; private set; }
        protected TSaveResponse Response { get; private set; }
        protected IUnitOfWork UnitOfWork { get; private set; }
        protected IDbConnection Connection => UnitOfWork.Connection;
        protected bool IsCreate { get; private set; }
        protected bool IsUpdate => !IsCreate;

        public TSaveResponse Create(IUnitOfWork uow, TSaveRequest request) => Process(uow, request, SaveRequestType.Create);

        public TSaveResponse Update(IUnitOfWork uow, TSaveRequest request) => Process(uow, request, SaveRequestType.Update);

        /// <summary>
        /// This stub runs no permission check before saving, so InsertPermission and
        /// UpdatePermission are not read here. Serenity's SaveRequestHandler checks the row's
        /// insert or update permission for the current user first.
        /// </summary>
        public TSaveResponse Process(IUnitOfWork uow, TSaveRequest request, SaveRequestType requestType)
        {
            UnitOfWork = uow ?? throw new ArgumentNullException(nameof(uow));
            Request = request ?? throw new ValidationError("The request is empty.");
            Row = request.Entity ?? throw new ValidationError("The request has no entity.");
            IsCreate = requestType == SaveRequestType.Create;
            Response = new TSaveResponse();
            var f = EntityFields;
            var row = (IRow)Row;

            if (IsUpdate)
            {
                var id = ConvertId(request.EntityId ?? row.GetValue(f.IdField));
                Old = LoadById(Connection, id, false)
                    ?? throw new ValidationError("EntityNotFound", null, "The record to update was not found.");
                row.SetValue(f.IdField, id);
            }

            ValidateRequest();
            SetInternalFields();
            BeforeSave();
            if (IsCreate) ExecuteInsert(); else ExecuteUpdate();
            Relations.Save(UnitOfWork, row, Old, IsCreate, Context);
            AfterSave();
            Response.EntityId = row.GetValue(f.IdField);
            return Response;
        }

        protected virtual void SetInternalFields()
        {
            var row = (IRow)Row;
            var now = DateTime.Now;
            if (IsCreate)
            {
                foreach (var field in EntityFields.AllFields.Where(x => x.IsTableField && x.DefaultValue != null && !row.IsAssigned(x)))
                    field.AsObject(row, field.DefaultValue);
                if (Row is IInsertLogRow ins)
                {
                    ins.InsertUserIdField.AsObject(row, CurrentUserId);
                    ins.InsertDateField.AsObject(row, now);
                }
                if (Row is IIsActiveDeletedRow act && act.IsActiveField.AsObject(row) == null)
                    act.IsActiveField.AsObject(row, 1);
            }
            else if (Row is IUpdateLogRow upd)
            {
                upd.UpdateUserIdField.AsObject(row, CurrentUserId);
                upd.UpdateDateField.AsObject(row, now);
            }
        }

        protected virtual void BeforeSave() { }

        protected virtual void AfterSave() { }

        private protected virtual bool IsVersion(Field field) => false;

        /// <summary>
        /// Runs before SetInternalFields and BeforeSave, so on create it leaves to them what they
        /// fill: default values, IsActive, and a key the database doesn't number; and the row version.
        /// </summary>
        protected virtual void ValidateRequest()
        {
            var row = (IRow)Row;
            foreach (var field in EntityFields.AllFields.Where(x => x.IsTableField))
            {
                var value = row.GetValue(field);
                var filledLater = IsCreate && (field.DefaultValue != null || ReferenceEquals(field, EntityFields.IdField)
                    || Row is IIsActiveDeletedRow act && ReferenceEquals(field, act.IsActiveField)) || IsVersion(field);
                if (field.NotNullFlag && !field.IsIdentity && !filledLater && (IsCreate || row.IsAssigned(field))
                    && (value == null || (value is string s && s.Trim().Length == 0)))
                    throw new ValidationError("Required", field.PropertyName, "'" + field.Title + "' is required.");
                if (value is string str && field.Size > 0 && str.Length > field.Size)
                    throw new ValidationError("MaxLength", field.PropertyName,
                        "'" + field.Title + "' can be at most " + field.Size.ToString(CultureInfo.InvariantCulture) + " characters.");
            }
        }

        protected virtual void ExecuteInsert()
        {
            var row = (IRow)Row;
            var f = EntityFields;
            var p = new Dictionary<string, object>();
            var cols = f.AllFields.Where(x => x.IsTableField && (x.Insertable || IsVersion(x)) && row.IsAssigned(x)).ToList();
            var sql = "INSERT INTO " + SqlDialect.Table(f.TableName) +
                (cols.Count == 0 ? " DEFAULT VALUES" :
                    " (" + string.Join(", ", cols.Select(c => SqlDialect.Column(c.ColumnName))) + ") VALUES (" +
                    string.Join(", ", cols.Select(c => SqlValue(c, row, p))) + ")") +
                " RETURNING " + IdColumn;
            var id = SqlHelper.ExecuteScalar(Connection, sql, p);
            f.IdField.AsObject(row, id);
        }

        protected virtual void ExecuteUpdate()
        {
            var row = (IRow)Row;
            var f = EntityFields;
            var p = new Dictionary<string, object>();
            var cols = f.AllFields.Where(x => x.IsTableField && (x.Updatable || IsVersion(x)) && !ReferenceEquals(x, f.IdField) && row.IsAssigned(x)).ToList();
            if (cols.Count == 0) return;
            var sql = "UPDATE " + SqlDialect.Table(f.TableName) + " SET " +
                string.Join(", ", cols.Select(c => SqlDialect.Column(c.ColumnName) + " = " + SqlValue(c, row, p))) +
                " WHERE " + IdColumn + " = " + SqlValue(f.IdField, row, p);
            SqlHelper.ExecuteNonQuery(Connection, sql, p);
        }
    }

    public class SaveRequestHandler<TRow> : SaveRequestHandler<TRow, SaveRequest<TRow>, SaveResponse>
        where TRow : class, IRow, new()
    {
        public SaveRequestHandler(IRequestContext context) : base(context) { }
    }

    /// <summary>Saves with optimistic concurrency: an update must carry the version it read.</summary>
    public class SaveRequestHandlerWithRowVersion<TRow> : SaveRequestHandler<TRow>
        where TRow : class, IRow, IRowVersionRow, new()
    {
        public SaveRequestHandlerWithRowVersion(IRequestContext context) : base(context) { }

        private Field VersionField => (Field)((IRowVersionRow)Row).RowVersionField;

        private protected override bool IsVersion(Field field) => field.Index == VersionField.Index;

        protected override void SetInternalFields()
        {
            base.SetInternalFields();
            var row = (IRow)Row;
            if (IsUpdate && row.GetValue(VersionField) is byte[] sent &&
                !(((IRow)Old).GetValue(VersionField) is byte[] stored && stored.SequenceEqual(sent)))
                throw new ValidationError("RowVersionMismatch", VersionField.PropertyName,
                    "The record was changed by someone else since it was read. Reload it and try again.");
            row.SetValue(VersionField, Guid.NewGuid().ToByteArray()[..8]);
        }
    }

    public class DeleteRequestHandler<TRow, TDeleteRequest, TDeleteResponse> : RequestHandlerBase<TRow>,
        IDeleteHandler<TRow, TDeleteRequest, TDeleteResponse>
        where TRow : class, IRow, new()
        where TDeleteRequest : DeleteRequest
        where TDeleteResponse : DeleteResponse, new()
    {
        public DeleteRequestHandler(IRequestContext context) : base(context) { }

        protected TRow Row { get; private set; }
        protected TDeleteRequest Request { get; private set; }
        protected IUnitOfWork UnitOfWork { get; private set; }
        protected IDbConnection Connection => UnitOfWork.Connection;

        public TDeleteResponse Delete(IUnitOfWork uow, TDeleteRequest request) => Process(uow, request);

        /// <summary>
        /// The row is deleted without any permission check in this stub. Serenity's
        /// DeleteRequestHandler first checks the row's delete permission.
        /// </summary>
        public TDeleteResponse Process(IUnitOfWork uow, TDeleteRequest request)
        {
            UnitOfWork = uow;
            Request = request;
            var id = ConvertId(request?.EntityId);
            Row = LoadById(Connection, id, false)
                ?? throw new ValidationError("EntityNotFound", null, "The record to delete was not found.");
            OnBeforeDelete();
            var row = (IRow)Row;
            var p = new Dictionary<string, object> { ["@id"] = id };
            if (Row is IIsActiveDeletedRow act)
            {
                var sets = SqlDialect.Column(act.IsActiveField.ColumnName) + " = -1";
                if (Row is IDeleteLogRow log)
                {
                    p["@user"] = (object)CurrentUserId ?? DBNull.Value;
                    p["@date"] = DateTime.Now;
                    sets += ", " + SqlDialect.Column(log.DeleteUserIdField.ColumnName) + " = @user, " +
                        SqlDialect.Column(log.DeleteDateField.ColumnName) + " = @date";
                }
                act.IsActiveField.AsObject(row, -1);
                SqlHelper.ExecuteNonQuery(Connection, "UPDATE " + SqlDialect.Table(EntityFields.TableName) + " SET " + sets +
                    " WHERE " + IdColumn + " = @id", p);
            }
            else
            {
                Relations.DeleteAll(uow, row, Context);
                SqlHelper.ExecuteNonQuery(Connection, "DELETE FROM " + SqlDialect.Table(EntityFields.TableName) +
                    " WHERE " + IdColumn + " = @id", p);
            }
            OnAfterDelete();
            return new TDeleteResponse();
        }

        protected virtual void OnBeforeDelete() { }

        protected virtual void OnAfterDelete() { }
    }

    public class DeleteRequestHandler<TRow> : DeleteRequestHandler<TRow, DeleteRequest, DeleteResponse>
        where TRow : class, IRow, new()
    {
        public DeleteRequestHandler(IRequestContext context) : base(context) { }
    }

    public class UndeleteRequestHandler<TRow> : RequestHandlerBase<TRow> where TRow : class, IRow, new()
    {
        public UndeleteRequestHandler(IRequestContext context) : base(context) { }

        public UndeleteResponse Process(IUnitOfWork uow, UndeleteRequest request)
        {
            var id = ConvertId(request?.EntityId);
            if (new TRow() is not IIsActiveDeletedRow act)
                throw new ValidationError("NotSupported", null, "This record type can't be undeleted.");
            var p = new Dictionary<string, object> { ["@id"] = id };
            SqlHelper.ExecuteNonQuery(uow.Connection, "UPDATE " + SqlDialect.Table(EntityFields.TableName) + " SET " +
                SqlDialect.Column(act.IsActiveField.ColumnName) + " = 1 WHERE " + IdColumn + " = @id", p);
            return new UndeleteResponse();
        }
    }

    public class RetrieveRequestHandler<TRow, TRetrieveRequest, TRetrieveResponse> : RequestHandlerBase<TRow>,
        IRetrieveHandler<TRow, TRetrieveRequest, TRetrieveResponse>
        where TRow : class, IRow, new()
        where TRetrieveRequest : RetrieveRequest
        where TRetrieveResponse : RetrieveResponse<TRow>, new()
    {
        public RetrieveRequestHandler(IRequestContext context) : base(context) { }

        protected IDbConnection Connection { get; private set; }

        public TRetrieveResponse Retrieve(IDbConnection connection, TRetrieveRequest request) => Process(connection, request);

        /// <summary>
        /// This stub checks no read permission before loading the record. Serenity's
        /// RetrieveRequestHandler checks the row's read permission first.
        /// </summary>
        public TRetrieveResponse Process(IDbConnection connection, TRetrieveRequest request)
        {
            Connection = connection;
            var id = ConvertId(request?.EntityId);
            var row = LoadById(connection, id, true)
                ?? throw new ValidationError("EntityNotFound", null, "The record was not found.");
            Relations.Load(connection, row, _ => true);
            return new TRetrieveResponse { Entity = row };
        }
    }

    public class RetrieveRequestHandler<TRow> : RetrieveRequestHandler<TRow, RetrieveRequest, RetrieveResponse<TRow>>
        where TRow : class, IRow, new()
    {
        public RetrieveRequestHandler(IRequestContext context) : base(context) { }
    }

    public class ListRequestHandler<TRow, TListRequest, TListResponse> : RequestHandlerBase<TRow>,
        IListHandler<TRow, TListRequest, TListResponse>
        where TRow : class, IRow, new()
        where TListRequest : ListRequest
        where TListResponse : ListResponse<TRow>, new()
    {
        public ListRequestHandler(IRequestContext context) : base(context) { }

        protected IDbConnection Connection { get; private set; }
        protected TListRequest Request { get; private set; }

        public TListResponse List(IDbConnection connection, TListRequest request) => Process(connection, request);

        /// <summary>
        /// This stub lists rows without checking read permission. Serenity's ListRequestHandler
        /// checks the row's read permission before querying.
        /// </summary>
        public TListResponse Process(IDbConnection connection, TListRequest request)
        {
            Connection = connection;
            Request = request ?? (TListRequest)Activator.CreateInstance(typeof(TListRequest));
            var query = ConnectionExtensions.QueryFor<TRow>();
            PrepareQuery(query);
            ApplyFilters(query);

            query.CountOnly = true;
            var total = Convert.ToInt32(SqlHelper.ExecuteScalar(connection, query.ToString(), query.Params));
            query.CountOnly = false;

            ApplySort(query);
            query.Skip = Math.Max(0, Request.Skip);
            query.Take = Math.Max(0, Request.Take);
            var entities = ConnectionExtensions.Load<TRow>(connection, query);
            if (Request.IncludeColumns?.Count > 0)
                foreach (var row in entities)
                    Relations.Load(connection, row, x => Request.IncludeColumns.Contains(x.PropertyName));
            return new TListResponse
            {
                Entities = entities,
                TotalCount = total,
                Skip = query.Skip,
                Take = query.Take
            };
        }

        protected virtual void PrepareQuery(SqlQuery query) => query.SelectAllFields();

        protected virtual void ApplyFilters(SqlQuery query)
        {
            var f = query.FromFields;
            if (!Request.IncludeDeleted)
                query.WhereNotDeleted();

            if (!string.IsNullOrWhiteSpace(Request.ContainsText))
            {
                var searched = f.AllFields.Where(x => x.QuickSearch && x.IsSelectable &&
                    (Request.ContainsField is null || x.PropertyName == Request.ContainsField)).ToList();
                if (searched.Count == 0 && f.NameField is not null) searched.Add(f.NameField);
                BaseCriteria any = null;
                foreach (var field in searched)
                    any |= new Criteria("CAST(" + field.Expression + " AS text)")
                        .ILike("%" + Request.ContainsText.Trim() + "%");
                query.Where(any);
            }

            if (Request.EqualityFilter != null)
                foreach (var pair in Request.EqualityFilter)
                {
                    var field = f.FindField(pair.Key);
                    var value = pair.Value is Newtonsoft.Json.Linq.JValue jv ? jv.Value : pair.Value;
                    if (field is null || value == null || (value is string s && s.Length == 0)) continue;
                    query.Where(field == value);
                }
        }

        protected virtual void ApplySort(SqlQuery query)
        {
            var f = query.FromFields;
            foreach (var sort in Request.Sort ?? Array.Empty<string>())
            {
                var parts = (sort ?? "").Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
                var field = parts.Length > 0 ? f.FindField(parts[0]) : null;
                if (field is null || !field.IsSelectable) continue;
                query.OrderBy(field.Expression, parts.Length > 1 && parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase));
            }
            if (!query.HasOrder && f.IdField is not null)
                query.OrderBy(f.IdField);
        }
    }

    public class ListRequestHandler<TRow> : ListRequestHandler<TRow, ListRequest, ListResponse<TRow>>
        where TRow : class, IRow, new()
    {
        public ListRequestHandler(IRequestContext context) : base(context) { }
    }

    public abstract class BaseRepository
    {
        protected BaseRepository(IRequestContext context) { Context = context; }

        protected IRequestContext Context { get; }
    }
}
