/*
 * Declares the delete, list and retrieve handlers for sub-division rows, as thin wrappers over
 * Serenity's generic bases. Saving goes through MasterSubDivisionSaveHandler, which generates
 * SubDivisionCode on create.
 */
using Serenity;
using Serenity.Services;
using MyRow = TellaNex.LAB.MasterSubDivisionRow;

namespace TellaNex.LAB;

public interface IMasterSubDivisionDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> {}

public class MasterSubDivisionDeleteHandler : DeleteRequestHandler<MyRow>, IMasterSubDivisionDeleteHandler
{
    public MasterSubDivisionDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}

public interface IMasterSubDivisionListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> {}

public class MasterSubDivisionListHandler : ListRequestHandler<MyRow>, IMasterSubDivisionListHandler
{
    public MasterSubDivisionListHandler(IRequestContext context)
            : base(context)
    {
    }
}

public interface IMasterSubDivisionRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> {}

/// <summary>
/// Retrieval also returns the joined department, account and voucher-type text defined as
/// expressions on the row.
/// </summary>
public class MasterSubDivisionRetrieveHandler : RetrieveRequestHandler<MyRow>, IMasterSubDivisionRetrieveHandler
{
    public MasterSubDivisionRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
