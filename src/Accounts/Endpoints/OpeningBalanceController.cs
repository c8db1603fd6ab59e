/*
 * Serves opening balance records over HTTP POST under Services/Accounts/OpeningBalance. Each
 * action constructs a new OpeningBalanceRepository from Context and returns the repository's
 * response directly. Create and Update pass through the injected user retrieval service. Delete
 * and Undelete take only a unit of work, and Retrieve and List take a database connection.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using TellaNex.Accounts.Repositories;
using Serenity.Abstractions;
using System.Data;

namespace TellaNex.Accounts.Endpoints;

/// <summary>
/// The class-level ServiceAuthorize applies the row's base permission to every action.
/// ConnectionKey resolves the database from OpeningBalanceRow.
/// </summary>
[Route("Services/Accounts/OpeningBalance/[action]")]
[ConnectionKey(typeof(OpeningBalanceRow)), ServiceAuthorize(typeof(OpeningBalanceRow))]
public class OpeningBalanceController : ServiceEndpoint
{
    /// <summary>
    /// Create also requires the insert permission, and Update also requires the update permission.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(OpeningBalanceRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OpeningBalanceRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new OpeningBalanceRepository(Context).Create(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeUpdate(typeof(OpeningBalanceRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OpeningBalanceRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new OpeningBalanceRepository(Context).Update(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeDelete(typeof(OpeningBalanceRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new OpeningBalanceRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List have no own permission attribute, so the class-level check alone guards
    /// them.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<OpeningBalanceRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new OpeningBalanceRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<OpeningBalanceRow> List(IDbConnection connection, ListRequest request)
    {
        return new OpeningBalanceRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete needs the delete permission.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(OpeningBalanceRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new OpeningBalanceRepository(Context).Undelete(uow, request);
    }
}
