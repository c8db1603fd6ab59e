/*
 * Pairs four service interfaces with four handler classes for DeductionsRow. Each class takes all
 * its logic from the matching Serenity base, and the row's attributes decide validation,
 * permissions and quick search.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Masters.DeductionsRow;

namespace TellaNex.Masters;

/// <summary>
/// The handlers DeductionsController takes from services; they add nothing to the stock save,
/// delete, retrieve and list.
/// </summary>
public interface IDeductionsSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

/// <summary>
/// Each interface fixes its request and response types, so code can ask for the handler by the
/// interface alone.
/// </summary>
public interface IDeductionsDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public interface IDeductionsRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

public interface IDeductionsListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

/// <summary>
/// The primary constructor only forwards the request context; a save needs Administration:General,
/// the row's modify permission.
/// </summary>
public class DeductionsSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>(context), IDeductionsSaveHandler
{
}

public class DeductionsDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>(context), IDeductionsDeleteHandler
{
}

public class DeductionsRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>(context), IDeductionsRetrieveHandler
{
}

public class DeductionsListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>(context), IDeductionsListHandler
{
}
