/*
 * Exposes save, delete, retrieve and list handling for room category rows through four classes
 * that only pass their request context to the Serenity handler bases. Because nothing is
 * overridden, behavior follows from the row's attributes. These include its permissions, its
 * required name and the account join, which list and retrieve pick up as part of the row's query.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Ipdmaster.MasterHostRoomCategoryRow;

namespace TellaNex.Ipdmaster
{
    /// <summary>
    /// These four interfaces are empty. Each only pins one generic handler contract to this row, so
    /// the handler can be requested by that type.
    /// </summary>
    public interface IMasterHostRoomCategorySaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
    public interface IMasterHostRoomCategoryDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
    public interface IMasterHostRoomCategoryRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
    public interface IMasterHostRoomCategoryListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

    public class MasterHostRoomCategorySaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IMasterHostRoomCategorySaveHandler
    {
        public MasterHostRoomCategorySaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class MasterHostRoomCategoryDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IMasterHostRoomCategoryDeleteHandler
    {
        public MasterHostRoomCategoryDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class MasterHostRoomCategoryRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, IMasterHostRoomCategoryRetrieveHandler
    {
        public MasterHostRoomCategoryRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class MasterHostRoomCategoryListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, IMasterHostRoomCategoryListHandler
    {
        public MasterHostRoomCategoryListHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
