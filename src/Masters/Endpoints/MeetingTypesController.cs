/*
 * Exposes meeting types as POST services under Services/Masters/MeetingTypes, routed by action
 * name. Each call builds a new repository from the request Context and delegates to it, passing a
 * unit of work for changes and a connection for reads. The class attributes select the database by
 * the row's connection key and require the row's read permission everywhere, with create, update
 * and delete adding their own permission.
 */
using Microsoft.AspNetCore.Mvc;

namespace TellaNex.Masters.Endpoints;

[Route("Services/Masters/MeetingTypes/[action]")]
[ConnectionKey(typeof(Entities.MeetingTypesRow)), ServiceAuthorize(typeof(Entities.MeetingTypesRow))]
public class MeetingTypesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(Entities.MeetingTypesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<Entities.MeetingTypesRow> request)
    {
        return new Repositories.MeetingTypesRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(Entities.MeetingTypesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<Entities.MeetingTypesRow> request)
    {
        return new Repositories.MeetingTypesRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(Entities.MeetingTypesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new Repositories.MeetingTypesRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<Entities.MeetingTypesRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new Repositories.MeetingTypesRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<Entities.MeetingTypesRow> List(IDbConnection connection, ListRequest request)
    {
        return new Repositories.MeetingTypesRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Restoring a record needs the same delete permission as removing it.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(Entities.MeetingTypesRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new Repositories.MeetingTypesRepository(Context).Undelete(uow, request);
    }
}
