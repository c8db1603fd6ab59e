/*
 * Exposes resolution statuses as POST services under Services/Masters/ResolutionStatuses, one
 * route per action name. Each action constructs a new repository with the request Context and
 * forwards the unit of work or connection to it. The class attributes take the database from the
 * row's connection key and require the row's read permission for all actions; create, update and
 * delete each require their matching permission as well.
 */
using Microsoft.AspNetCore.Mvc;

namespace TellaNex.Masters.Endpoints;

[Route("Services/Masters/ResolutionStatuses/[action]")]
[ConnectionKey(typeof(Entities.ResolutionStatusesRow)), ServiceAuthorize(typeof(Entities.ResolutionStatusesRow))]
public class ResolutionStatusesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(Entities.ResolutionStatusesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<Entities.ResolutionStatusesRow> request)
    {
        return new Repositories.ResolutionStatusesRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(Entities.ResolutionStatusesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<Entities.ResolutionStatusesRow> request)
    {
        return new Repositories.ResolutionStatusesRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(Entities.ResolutionStatusesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new Repositories.ResolutionStatusesRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List carry only the class-level read permission, so any reader can fetch single
    /// records or lists.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<Entities.ResolutionStatusesRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new Repositories.ResolutionStatusesRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<Entities.ResolutionStatusesRow> List(IDbConnection connection, ListRequest request)
    {
        return new Repositories.ResolutionStatusesRepository(Context).List(connection, request);
    }

    [HttpPost, AuthorizeDelete(typeof(Entities.ResolutionStatusesRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new Repositories.ResolutionStatusesRepository(Context).Undelete(uow, request);
    }
}
