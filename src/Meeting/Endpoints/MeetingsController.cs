/*
 * Serves meeting records at Services/Meeting/Meetings/{action}, with each POST action handing its
 * request to a new MeetingsRepository built from Context and passing back the repository's
 * response. The mutating actions receive an IUnitOfWork, the read actions an IDbConnection opened
 * for the row's connection key.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using System.Data;
using TellaNex.Meeting.Entities;
using TellaNex.Meeting.Repositories;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<TellaNex.Meeting.Entities.MeetingsRow>;

namespace TellaNex.Meeting.Endpoints;

/// <summary>
/// Every action first needs the access ServiceAuthorize derives from MeetingsRow; create, update
/// and delete then need their own row permissions.
/// </summary>
[Route("Services/Meeting/Meetings/[action]")]
[ConnectionKey(typeof(MeetingsRow)), ServiceAuthorize(typeof(MeetingsRow))]
public class MeetingsController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MeetingsRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MeetingsRow> request)
    {
        return new MeetingsRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MeetingsRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MeetingsRow> request)
    {
        return new MeetingsRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MeetingsRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new MeetingsRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MeetingsRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new MeetingsRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MeetingsRow> List(IDbConnection connection, ListRequest request)
    {
        return new MeetingsRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Uses the delete permission, so anyone allowed to delete a meeting may also restore it.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MeetingsRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new MeetingsRepository(Context).Undelete(uow, request);
    }
}
