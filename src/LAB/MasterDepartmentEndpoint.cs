/*
 * Exposes list, retrieve, save and delete for master departments through Serenity's base request
 * handlers, adding no behaviour of their own. Each class only passes its request context to the
 * base, which reads MasterDepartmentRow's attributes for table, fields and permission checks.
 */
namespace TellaNex.LAB;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using MyRow = MasterDepartmentRow;

public interface IMasterDepartmentListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> {}

public class MasterDepartmentListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>(context), IMasterDepartmentListHandler
{
}

public interface IMasterDepartmentRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> {}

public class MasterDepartmentRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>(context), IMasterDepartmentRetrieveHandler
{
}

public interface IMasterDepartmentSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> {}

/// <summary>
/// Inserts and updates store DepartmentCode exactly as sent, because no code is generated before
/// save here.
/// </summary>
public class MasterDepartmentSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>(context), IMasterDepartmentSaveHandler
{
}

public interface IMasterDepartmentDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> {}

public class MasterDepartmentDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>(context), IMasterDepartmentDeleteHandler
{
}
