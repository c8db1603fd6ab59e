/*
 * Defines the Master Case service handlers for saving, deleting, retrieving and listing. Each
 * class only passes its request context to a Serenity base handler, so all behaviour comes from
 * those generic bases, typed to MasterCaseRow. Each interface gives its handler a distinct type
 * that callers can ask for.
 */
using Serenity;
using Serenity.Data;
using Serenity.Extensions;
using Serenity.Services;
using MyRow = TellaNex.Opdmaster.MasterCaseRow;

namespace TellaNex.Opdmaster;

/// <summary>
/// The generic arguments fix the row, request and response types. A caller depending on this
/// interface gets the same contracts as the concrete handler.
/// </summary>
public interface IMasterCaseSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
public interface IMasterCaseDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
public interface IMasterCaseRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }
public interface IMasterCaseListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

public class MasterCaseSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IMasterCaseSaveHandler
{
    /// <summary>
    /// No overrides follow, so any save-time validation or side effect has to be added in this
    /// class.
    /// </summary>
    public MasterCaseSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class MasterCaseDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>, IMasterCaseDeleteHandler
{
    public MasterCaseDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class MasterCaseRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, IMasterCaseRetrieveHandler
{
    public MasterCaseRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class MasterCaseListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, IMasterCaseListHandler
{
    public MasterCaseListHandler(IRequestContext context)
            : base(context)
    {
    }
}
