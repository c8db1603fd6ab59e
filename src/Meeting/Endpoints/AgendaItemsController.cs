/*
 * Exposes agenda item create, update, delete, retrieve, list and undelete as POST actions under
 * Services/Meeting/AgendaItems. Each action builds a fresh AgendaItemsRepository from the request
 * context and returns its result unchanged, so the behavior lives in the repository. Write actions
 * take a unit of work supplied by the framework, while reads take a plain connection chosen by the
 * row's connection key.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using System.Data;
using TellaNex.Meeting.Entities;
using TellaNex.Meeting.Repositories;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<TellaNex.Meeting.Entities.AgendaItemsRow>;

namespace TellaNex.Meeting.Endpoints;

/// <summary>
/// ServiceAuthorize applies the permission it takes from the row to every action; the per-action
/// attributes add create, update or delete checks on top.
/// </summary>
[Route("Services/Meeting/AgendaItems/[action]")]
[ConnectionKey(typeof(AgendaItemsRow)), ServiceAuthorize(typeof(AgendaItemsRow))]
public class AgendaItemsController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(AgendaItemsRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<AgendaItemsRow> request)
    {
        return new AgendaItemsRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(AgendaItemsRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<AgendaItemsRow> request)
    {
        return new AgendaItemsRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(AgendaItemsRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new AgendaItemsRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<AgendaItemsRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new AgendaItemsRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<AgendaItemsRow> List(IDbConnection connection, ListRequest request)
    {
        return new AgendaItemsRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Restoring a deleted item is gated by the delete permission, not a separate one.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(AgendaItemsRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new AgendaItemsRepository(Context).Undelete(uow, request);
    }
}
