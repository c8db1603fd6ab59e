/*
 * Routes attendee requests under Services/Meeting/MeetingAttendees to a MeetingAttendeesRepository
 * created per call with the current context; each of the six POST actions forwards its argument
 * and returns the repository's response. Create, Update, Delete and Undelete run inside a
 * framework-provided unit of work; Retrieve and List read through a connection picked by the row's
 * ConnectionKey.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using System.Data;
using TellaNex.Meeting.Entities;
using TellaNex.Meeting.Repositories;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<TellaNex.Meeting.Entities.MeetingAttendeesRow>;

namespace TellaNex.Meeting.Endpoints;

[Route("Services/Meeting/MeetingAttendees/[action]")]
[ConnectionKey(typeof(MeetingAttendeesRow)), ServiceAuthorize(typeof(MeetingAttendeesRow))]
public class MeetingAttendeesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MeetingAttendeesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MeetingAttendeesRow> request)
    {
        return new MeetingAttendeesRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MeetingAttendeesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MeetingAttendeesRow> request)
    {
        return new MeetingAttendeesRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MeetingAttendeesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new MeetingAttendeesRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List carry no action-level check, so only the class-level ServiceAuthorize for
    /// the row applies.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<MeetingAttendeesRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new MeetingAttendeesRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MeetingAttendeesRow> List(IDbConnection connection, ListRequest request)
    {
        return new MeetingAttendeesRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete requires the same permission as Delete.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MeetingAttendeesRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new MeetingAttendeesRepository(Context).Undelete(uow, request);
    }
}
