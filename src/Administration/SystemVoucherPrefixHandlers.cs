/*
 * Declares one service interface for each operation on voucher prefix rows and a default
 * implementation of each, so the controller can take them by interface from dependency injection.
 * Every class passes its request context through a primary constructor to the Serenity base
 * handler and adds nothing of its own.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Administration.SystemVoucherPrefixRow;

namespace TellaNex.Administration;

/// <summary>
/// The handlers SystemVoucherPrefixController takes from services. The save handlers that number
/// documents read and advance StartSrlNo with their own SQL; these only maintain the rows.
/// </summary>
public interface ISystemVoucherPrefixSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

public interface ISystemVoucherPrefixDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }

public interface ISystemVoucherPrefixRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

public interface ISystemVoucherPrefixListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> { }

/// <summary>
/// Deriving from the generic base and the interface in one class is what lets a service
/// registration map ISystemVoucherPrefixSaveHandler to it; the other three classes follow the same
/// pattern.
/// </summary>
public class SystemVoucherPrefixSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>(context), ISystemVoucherPrefixSaveHandler
{
}

public class SystemVoucherPrefixDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>(context), ISystemVoucherPrefixDeleteHandler
{
}

public class SystemVoucherPrefixRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>(context), ISystemVoucherPrefixRetrieveHandler
{
}

public class SystemVoucherPrefixListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>(context), ISystemVoucherPrefixListHandler
{
}
