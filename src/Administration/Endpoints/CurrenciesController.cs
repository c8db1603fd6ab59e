/*
 * Routes currency requests under Services/Administration/Currencies to a new CurrenciesRepository
 * built from the endpoint Context for each call. Create, Update, Delete and Undelete run inside
 * the IUnitOfWork transaction they are given. Retrieve and List read on a bare connection.
 */
using Serenity.Data;
using Serenity.Services;
using Microsoft.AspNetCore.Mvc;
using System.Data;
using TellaNex.Administration.Repositories;
using TellaNex.Administration.Entities;

namespace TellaNex.Administration.Endpoints;

[Route("Services/Administration/Currencies/[action]")]
[ConnectionKey(typeof(CurrenciesRow)), ServiceAuthorize(typeof(CurrenciesRow))]
public class CurrenciesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(CurrenciesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<CurrenciesRow> request)
    {
        return new CurrenciesRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(CurrenciesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<CurrenciesRow> request)
    {
        return new CurrenciesRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(CurrenciesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new CurrenciesRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Reads are covered by the class-level permission alone. Each write adds a narrower check.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<CurrenciesRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new CurrenciesRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<CurrenciesRow> List(IDbConnection connection, ListRequest request)
    {
        return new CurrenciesRepository(Context).List(connection, request);
    }

    /// <summary>
    /// The delete permission also governs restoring a deleted currency.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(CurrenciesRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new CurrenciesRepository(Context).Undelete(uow, request);
    }
}
