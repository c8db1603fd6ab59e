/*
 * Serves transaction rows over HTTP POST under Services/Accounts/Transactions. Each action builds
 * a TransactionsRepository over Context and returns its response without changing it. Create and
 * Update take only the unit of work and the request, with no user retrieval service. Writes run on
 * a unit of work, and Retrieve and List on a connection.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using TellaNex.Accounts.Repositories;
using System.Data;

namespace TellaNex.Accounts.Endpoints;

/// <summary>
/// ServiceAuthorize puts the row's base permission on every action, and ConnectionKey selects the
/// database from TransactionsRow.
/// </summary>
[Route("Services/Accounts/Transactions/[action]")]
[ConnectionKey(typeof(TransactionsRow)), ServiceAuthorize(typeof(TransactionsRow))]
public class TransactionsController : ServiceEndpoint
{
    /// <summary>
    /// Create needs the insert permission on top of the class-level one.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(TransactionsRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TransactionsRow> request)
    {
        return new TransactionsRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(TransactionsRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TransactionsRow> request)
    {
        return new TransactionsRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(TransactionsRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new TransactionsRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List are guarded only by the class-level permission.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<TransactionsRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new TransactionsRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<TransactionsRow> List(IDbConnection connection, ListRequest request)
    {
        return new TransactionsRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete reuses the delete permission.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(TransactionsRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new TransactionsRepository(Context).Undelete(uow, request);
    }
}
