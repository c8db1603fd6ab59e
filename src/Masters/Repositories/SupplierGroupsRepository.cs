/*
 * Serves create, update, delete, retrieve, list and undelete for supplier group rows by handing
 * each call to a Serenity request handler bound to SupplierGroupsRow through the MyRow alias. Each
 * public method builds a fresh handler from the repository's request context and returns that
 * handler's response unchanged, so validation, permission checks and SQL all come from the
 * Serenity base handlers. Writes run inside the caller's IUnitOfWork; reads run on a bare
 * IDbConnection.
 */
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using System.Collections.Generic;
using System.Data;
using MyRow = TellaNex.Masters.Entities.SupplierGroupsRow;

namespace TellaNex.Masters.Repositories
{
    public class SupplierGroupsRepository : BaseRepository
    {
        private static MyRow.RowFields Fld { get { return MyRow.Fields; } }

        public SupplierGroupsRepository(IRequestContext context)
                : base(context)
        {
        }

        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request)
        {
            // Create and Update share one handler class; only the SaveRequestType passed here
            // decides whether the handler inserts a new row or updates an existing one.
            return new MySaveHandler(Context).Process(uow, request, SaveRequestType.Create);
        }

        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request)
        {
            return new MySaveHandler(Context).Process(uow, request, SaveRequestType.Update);
        }

        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
        {
            return new MyDeleteHandler(Context).Process(uow, request);
        }

        /// <summary>
        /// Reads take a plain connection rather than a unit of work, so they run outside any
        /// transaction the caller holds for writes.
        /// </summary>
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request)
        {
            return new MyRetrieveHandler(Context).Process(connection, request);
        }

        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request)
        {
            return new MyListHandler(Context).Process(connection, request);
        }

        public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
        {
            return new MyUndeleteHandler(Context).Process(uow, request);
        }

        /// <summary>
        /// Declares no overrides, so saving follows the base SaveRequestHandler for this row
        /// unchanged; the other nested handlers below are likewise bare.
        /// </summary>
        private class MySaveHandler : SaveRequestHandler<MyRow>
        {
            public MySaveHandler(IRequestContext context) : base(context)
            {
            }
        }

        private class MyDeleteHandler : DeleteRequestHandler<MyRow>
        {
            public MyDeleteHandler(IRequestContext context) : base(context)
            {
            }
        }

        private class MyRetrieveHandler : RetrieveRequestHandler<MyRow>
        {
            public MyRetrieveHandler(IRequestContext context) : base(context)
            {
            }
        }

        private class MyListHandler : ListRequestHandler<MyRow>
        {
            public MyListHandler(IRequestContext context) : base(context)
            {
            }
        }

        private class MyUndeleteHandler : UndeleteRequestHandler<MyRow>
        {
            public MyUndeleteHandler(IRequestContext context) : base(context)
            {
            }
        }
    }
}
