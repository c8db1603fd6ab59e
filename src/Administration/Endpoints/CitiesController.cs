/*
 * Exposes city records as service actions under Services/Administration/Cities, and each action
 * hands its request to a new CitiesRepository built from the endpoint Context. Create, Update,
 * Delete and Undelete receive an IUnitOfWork, so their changes run inside one transaction.
 * Retrieve and List get a plain connection and only read.
 */
using Serenity.Data;
using Serenity.Services;
using Microsoft.AspNetCore.Mvc;
using System.Data;
using TellaNex.Administration.Repositories;
using TellaNex.Administration.Entities;

namespace TellaNex.Administration.Endpoints;

[Route("Services/Administration/Cities/[action]")]
[ConnectionKey(typeof(CitiesRow)), ServiceAuthorize(typeof(CitiesRow))]
public class CitiesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(CitiesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<CitiesRow> request)
    {
        return new CitiesRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(CitiesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<CitiesRow> request)
    {
        return new CitiesRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(CitiesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new CitiesRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<CitiesRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new CitiesRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<CitiesRow> List(IDbConnection connection, ListRequest request)
    {
        return new CitiesRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Restoring a deleted city is gated by the delete permission, so anyone allowed to delete a
    /// city may also undelete it.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(CitiesRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new CitiesRepository(Context).Undelete(uow, request);
    }
}
