/*
 * Serves customer receipts over HTTP POST under Services/Accounts/CustomerReceive. Each call
 * builds a new CustomerReceiveRepository bound to the request Context and returns that
 * repository's response. Create and Update also forward the user retrieval service injected by the
 * container. Every action needs the row's base permission. Create, Update, Delete and Undelete
 * each add their own write permission on top of it.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using TellaNex.Accounts.Repositories;
using Serenity.Abstractions;
using System.Data;

namespace TellaNex.Accounts.Endpoints;

/// <summary>
/// The connection key and the read permission both come from CustomerReceiveRow, so changing that
/// row's attributes changes them here.
/// </summary>
[Route("Services/Accounts/CustomerReceive/[action]")]
[ConnectionKey(typeof(CustomerReceiveRow)), ServiceAuthorize(typeof(CustomerReceiveRow))]
public class CustomerReceiveController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(CustomerReceiveRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<CustomerReceiveRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new CustomerReceiveRepository(Context).Create(uow, request, userRetrieveService);
    }

    /// <summary>
    /// Update is checked against the update permission, separately from Create.
    /// </summary>
    [HttpPost, AuthorizeUpdate(typeof(CustomerReceiveRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<CustomerReceiveRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new CustomerReceiveRepository(Context).Update(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeDelete(typeof(CustomerReceiveRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new CustomerReceiveRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Reads take an IDbConnection instead of a unit of work, so they run outside the write
    /// transaction.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<CustomerReceiveRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new CustomerReceiveRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<CustomerReceiveRow> List(IDbConnection connection, ListRequest request)
    {
        return new CustomerReceiveRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete is gated by the delete permission.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(CustomerReceiveRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new CustomerReceiveRepository(Context).Undelete(uow, request);
    }
}
