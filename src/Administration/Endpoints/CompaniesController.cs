/*
 * Serves company records as service actions under Services/Administration/Companies. The CRUD
 * actions and Undelete each build a new CompaniesRepository from the endpoint Context and pass the
 * request straight through. Write actions receive an IUnitOfWork so their changes share one
 * transaction, while read actions get a bare connection. GetDefaultCurrency works differently: it
 * asks dependency injection for an ICompanyGetDefaultCurrencyHandler and lets that handler answer
 * on the same connection.
 */
using Serenity.Data;
using Serenity.Services;
using Microsoft.AspNetCore.Mvc;
using System.Data;
using TellaNex.Administration.Repositories;
using TellaNex.Administration.Entities;

namespace TellaNex.Administration.Endpoints;

[Route("Services/Administration/Companies/[action]")]
[ConnectionKey(typeof(CompaniesRow)), ServiceAuthorize(typeof(CompaniesRow))]
public class CompaniesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(CompaniesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<CompaniesRow> request)
    {
        return new CompaniesRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(CompaniesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<CompaniesRow> request)
    {
        return new CompaniesRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(CompaniesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new CompaniesRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<CompaniesRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new CompaniesRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<CompaniesRow> List(IDbConnection connection, ListRequest request)
    {
        return new CompaniesRepository(Context).List(connection, request);
    }

    [HttpPost, AuthorizeDelete(typeof(CompaniesRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new CompaniesRepository(Context).Undelete(uow, request);
    }

    /// <summary>
    /// Only the class-level ServiceAuthorize guards this action. Its handler is resolved from the
    /// service container on each request.
    /// </summary>
    public GetDefaultCurrencyResponse GetDefaultCurrency(IDbConnection connection, 
        GetDefaultCurrencyRequest request,
        [FromServices] ICompanyGetDefaultCurrencyHandler handler)
    {
        return handler.GetDefaultCurrency(connection, request);
    }
}
