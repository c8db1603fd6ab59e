/*
 * Declares one interface per request kind on FinancialPeriodRow (save, delete, retrieve, list) and
 * one class for each. Each class inherits the matching Serenity handler and hands the
 * IRequestContext from its primary constructor straight to the base. All behaviour, including the
 * permission checks taken from the row's attributes, therefore comes from the base handlers.
 * Callers can ask for a handler by interface type, for example through dependency injection.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Administration.FinancialPeriodRow;

namespace TellaNex.Administration;

/// <summary>
/// The handlers FinancialPeriodController takes from services; they add nothing to the stock save,
/// delete, retrieve and list.
/// </summary>
public interface IFinancialPeriodSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

public interface IFinancialPeriodDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public interface IFinancialPeriodRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

public interface IFinancialPeriodListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

public class FinancialPeriodSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>(context), IFinancialPeriodSaveHandler
{
}

public class FinancialPeriodDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>(context), IFinancialPeriodDeleteHandler
{
}

public class FinancialPeriodRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>(context), IFinancialPeriodRetrieveHandler
{
}

public class FinancialPeriodListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>(context), IFinancialPeriodListHandler
{
}
