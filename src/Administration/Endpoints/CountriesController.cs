/*
 * Exposes country records under Services/Administration/Countries, with one action per operation,
 * and each action delegates to a new CountriesRepository built from the endpoint Context. Saves,
 * deletes and undeletes run on an IUnitOfWork transaction, while Retrieve and List read through a
 * plain connection.
 */
using Serenity.Data;
using Serenity.Services;
using Microsoft.AspNetCore.Mvc;
using System.Data;
using TellaNex.Administration.Repositories;
using TellaNex.Administration.Entities;

namespace TellaNex.Administration.Endpoints;

[Route("Services/Administration/Countries/[action]")]
[ConnectionKey(typeof(CountriesRow)), ServiceAuthorize(typeof(CountriesRow))]
public class CountriesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(CountriesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<CountriesRow> request)
    {
        return new CountriesRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(CountriesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<CountriesRow> request)
    {
        return new CountriesRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(CountriesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new CountriesRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Reads need only the class-level permission. Create, Update, Delete and Undelete add their
    /// own row-specific checks.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<CountriesRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new CountriesRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<CountriesRow> List(IDbConnection connection, ListRequest request)
    {
        return new CountriesRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete reuses the delete permission rather than having its own.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(CountriesRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new CountriesRepository(Context).Undelete(uow, request);
    }
}
