/*
 * Gives MasterHostWidalTestRow the standard Serenity service operations: each public method builds
 * a new handler for the request context and runs it on a unit of work for writes or on a
 * connection for reads. Unlike the test and sub-test repositories, nothing is generated on save,
 * so TestCode and SrNo, the row's composite key, are saved as the request sends them.
 */
using Microsoft.Extensions.Logging;
using Serenity.Data;
using Serenity.Services;
using TellaNex.LAB.Entities;
using System.Collections.Generic;
using System.Data;

namespace TellaNex.LAB.Repositories;

public class MasterHostWidalTestRepository : BaseRepository
{
    private static MasterHostWidalTestRow.RowFields Fld { get { return MasterHostWidalTestRow.Fields; } }

    public MasterHostWidalTestRepository(IRequestContext context) : base(context) { }

    /// <summary>
    /// Create and Update share the save handler, and the request type passed in decides between
    /// insert and update.
    /// </summary>
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MasterHostWidalTestRow> request)
    {
        return new MySaveHandler(Context).Process(uow, request, SaveRequestType.Create);
    }

    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MasterHostWidalTestRow> request)
    {
        return new MySaveHandler(Context).Process(uow, request, SaveRequestType.Update);
    }

    /// <summary>
    /// Delete and undelete take a unit of work so they join the caller's transaction, while
    /// retrieve and list need only a connection.
    /// </summary>
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new MyDeleteHandler(Context).Process(uow, request);
    }

    public RetrieveResponse<MasterHostWidalTestRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new MyRetrieveHandler(Context).Process(connection, request);
    }

    public ListResponse<MasterHostWidalTestRow> List(IDbConnection connection, ListRequest request)
    {
        return new MyListHandler(Context).Process(connection, request);
    }

    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new MyUndeleteHandler(Context).Process(uow, request);
    }

    private class MySaveHandler : SaveRequestHandler<MasterHostWidalTestRow>
    {
        public MySaveHandler(IRequestContext context) : base(context) { }

        /// <summary>
        /// Only calls the base, so saving behaves exactly as the inherited handler does.
        /// </summary>
        protected override void BeforeSave()
        {
            base.BeforeSave();
        }

    }

    /// <summary>
    /// This handler and the three below use Serenity's base behaviour unchanged.
    /// </summary>
    private class MyDeleteHandler : DeleteRequestHandler<MasterHostWidalTestRow>
    {
        public MyDeleteHandler(IRequestContext context) : base(context) { }
    }

    private class MyRetrieveHandler : RetrieveRequestHandler<MasterHostWidalTestRow>
    {
        public MyRetrieveHandler(IRequestContext context) : base(context) { }
    }

    private class MyListHandler : ListRequestHandler<MasterHostWidalTestRow>
    {
        public MyListHandler(IRequestContext context) : base(context) { }
    }

    private class MyUndeleteHandler : UndeleteRequestHandler<MasterHostWidalTestRow>
    {
        public MyUndeleteHandler(IRequestContext context) : base(context) { }
    }
}
