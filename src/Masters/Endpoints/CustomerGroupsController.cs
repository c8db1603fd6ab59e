/*
 * Exposes customer groups as POST services under Services/Masters/CustomerGroups, with one route
 * per action name. Each action builds a new repository from the request Context and passes it a
 * unit of work for writes or a plain connection for reads. The class attributes pick the database
 * from the row's connection key and require the row's read permission on every action; writes also
 * need create, update or delete permission.
 */
using Microsoft.AspNetCore.Mvc;

namespace TellaNex.Masters.Endpoints;

[Route("Services/Masters/CustomerGroups/[action]")]
[ConnectionKey(typeof(Entities.CustomerGroupsRow)), ServiceAuthorize(typeof(Entities.CustomerGroupsRow))]
public class CustomerGroupsController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(Entities.CustomerGroupsRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<Entities.CustomerGroupsRow> request)
    {
        return new Repositories.CustomerGroupsRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(Entities.CustomerGroupsRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<Entities.CustomerGroupsRow> request)
    {
        return new Repositories.CustomerGroupsRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(Entities.CustomerGroupsRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new Repositories.CustomerGroupsRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<Entities.CustomerGroupsRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new Repositories.CustomerGroupsRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<Entities.CustomerGroupsRow> List(IDbConnection connection, ListRequest request)
    {
        return new Repositories.CustomerGroupsRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Restoring a deleted record is gated by the delete permission, the same one needed to remove
    /// it.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(Entities.CustomerGroupsRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new Repositories.CustomerGroupsRepository(Context).Undelete(uow, request);
    }
}
