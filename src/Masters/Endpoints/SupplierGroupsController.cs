/*
 * Exposes supplier groups as POST services under Services/Masters/SupplierGroups, routed by action
 * name. Every action makes a new repository from the request Context and delegates, handing writes
 * a unit of work and reads a plain connection. The class attributes pick the database from the
 * row's connection key and require the row's read permission on every call, with writes adding
 * create, update or delete permission.
 */
using Microsoft.AspNetCore.Mvc;

namespace TellaNex.Masters.Endpoints;

[Route("Services/Masters/SupplierGroups/[action]")]
[ConnectionKey(typeof(Entities.SupplierGroupsRow)), ServiceAuthorize(typeof(Entities.SupplierGroupsRow))]
public class SupplierGroupsController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(Entities.SupplierGroupsRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<Entities.SupplierGroupsRow> request)
    {
        return new Repositories.SupplierGroupsRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(Entities.SupplierGroupsRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<Entities.SupplierGroupsRow> request)
    {
        return new Repositories.SupplierGroupsRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(Entities.SupplierGroupsRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new Repositories.SupplierGroupsRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<Entities.SupplierGroupsRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new Repositories.SupplierGroupsRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<Entities.SupplierGroupsRow> List(IDbConnection connection, ListRequest request)
    {
        return new Repositories.SupplierGroupsRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete is gated by the delete permission, the same one that allows removing the record.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(Entities.SupplierGroupsRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new Repositories.SupplierGroupsRepository(Context).Undelete(uow, request);
    }
}
