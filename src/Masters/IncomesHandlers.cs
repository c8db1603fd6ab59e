/*
 * Binds four service interfaces to four Serenity handlers for IncomesRow; all request handling
 * comes from the base classes, steered by the row's attributes.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Masters.IncomesRow;

namespace TellaNex.Masters;

/// <summary>
/// The handlers IncomesController takes from services; they add nothing to the stock save,
/// delete, retrieve and list.
/// </summary>
public interface IIncomesSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

/// <summary>
/// Like the save interface, each of these names one request kind with fixed request and response
/// types.
/// </summary>
public interface IIncomesDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public interface IIncomesRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

public interface IIncomesListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

public class IncomesSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>(context), IIncomesSaveHandler
{
}

/// <summary>
/// Deletes the income kind given by the request's id.
/// </summary>
public class IncomesDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>(context), IIncomesDeleteHandler
{
}

public class IncomesRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>(context), IIncomesRetrieveHandler
{
}

/// <summary>
/// List requests can quick-search on Name, the row's only QuickSearch field.
/// </summary>
public class IncomesListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>(context), IIncomesListHandler
{
}
