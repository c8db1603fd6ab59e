/*
 * Exposes list, retrieve and delete for master doctors through Serenity's base request handlers
 * with no added behaviour. The base classes apply MasterDoctorRow's permission attributes.
 */
namespace TellaNex.LAB;

using Microsoft.AspNetCore.Mvc;
using Serenity.Services;
using MyRow = MasterDoctorRow;

public interface IMasterDoctorListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> {}

public class MasterDoctorListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>(context), IMasterDoctorListHandler
{
}

public interface IMasterDoctorRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> {}

public class MasterDoctorRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>(context), IMasterDoctorRetrieveHandler
{
}

public interface IMasterDoctorDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> {}

/// <summary>
/// A delete addresses a doctor by its Id identity, and the specialisation and department rows it
/// links to are left as they are.
/// </summary>
public class MasterDoctorDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>(context), IMasterDoctorDeleteHandler
{
}
