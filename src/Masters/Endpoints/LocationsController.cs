/*
 * Exposes locations as POST services under Services/Masters/Locations, one route per action. Every
 * action creates a new repository bound to the request Context and delegates to it, giving writes
 * a unit of work and reads a connection. Class attributes choose the database from the row's
 * connection key and require the row's read permission; create, update and delete each add their
 * own permission check.
 */
using Microsoft.AspNetCore.Mvc;

namespace TellaNex.Masters.Endpoints;

[Route("Services/Masters/Locations/[action]")]
[ConnectionKey(typeof(Entities.LocationsRow)), ServiceAuthorize(typeof(Entities.LocationsRow))]
public class LocationsController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(Entities.LocationsRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<Entities.LocationsRow> request)
    {
        return new Repositories.LocationsRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(Entities.LocationsRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<Entities.LocationsRow> request)
    {
        return new Repositories.LocationsRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(Entities.LocationsRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new Repositories.LocationsRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<Entities.LocationsRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new Repositories.LocationsRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<Entities.LocationsRow> List(IDbConnection connection, ListRequest request)
    {
        return new Repositories.LocationsRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete requires the delete permission rather than a separate one.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(Entities.LocationsRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new Repositories.LocationsRepository(Context).Undelete(uow, request);
    }
}
