/*
 * Provides create/update, delete, single-record and list handling for nursing station rows. It
 * does this with four handler classes that derive from the Serenity request handler bases and
 * override nothing, so validation, permission checks and SQL all come from those bases and from
 * the attributes on the row. Each interface fixes the request and response types to this row, so a
 * caller can depend on one named type per operation.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Ipdmaster.MasterHostNursingStationRow;

namespace TellaNex.Ipdmaster
{
    /// <summary>
    /// Empty body: the interface adds nothing beyond closing the generic save contract over this
    /// row and its request and response types.
    /// </summary>
    public interface IMasterHostNursingStationSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IMasterHostNursingStationDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IMasterHostNursingStationRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IMasterHostNursingStationListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

    /// <summary>
    /// The constructor only forwards the request context, which carries the services the base
    /// handler needs, and changes nothing else.
    /// </summary>
    public class MasterHostNursingStationSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IMasterHostNursingStationSaveHandler
    {
        public MasterHostNursingStationSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class MasterHostNursingStationDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IMasterHostNursingStationDeleteHandler
    {
        public MasterHostNursingStationDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class MasterHostNursingStationRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, IMasterHostNursingStationRetrieveHandler
    {
        public MasterHostNursingStationRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class MasterHostNursingStationListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, IMasterHostNursingStationListHandler
    {
        public MasterHostNursingStationListHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
