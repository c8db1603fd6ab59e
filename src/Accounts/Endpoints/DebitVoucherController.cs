/*
 * Serves debit vouchers over HTTP POST under Services/Accounts/DebitVoucher. Every action
 * constructs a DebitVoucherRepository over Context and hands it the request, returning that
 * repository's response unchanged. Write actions receive a unit of work, and read actions receive
 * a connection. Create and Update alone also forward the user retrieval service taken from
 * dependency injection.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using TellaNex.Accounts.Repositories;
using Serenity.Abstractions;
using System.Data;

namespace TellaNex.Accounts.Endpoints;

/// <summary>
/// ServiceAuthorize puts the row's base permission on all six actions. The database connection is
/// chosen by the row's connection key.
/// </summary>
[Route("Services/Accounts/DebitVoucher/[action]")]
[ConnectionKey(typeof(DebitVoucherRow)), ServiceAuthorize(typeof(DebitVoucherRow))]
public class DebitVoucherController : ServiceEndpoint
{
    /// <summary>
    /// Create stacks the insert permission on the class-level check.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(DebitVoucherRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<DebitVoucherRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new DebitVoucherRepository(Context).Create(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeUpdate(typeof(DebitVoucherRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<DebitVoucherRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new DebitVoucherRepository(Context).Update(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeDelete(typeof(DebitVoucherRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new DebitVoucherRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List rely only on the class-level permission.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<DebitVoucherRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new DebitVoucherRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<DebitVoucherRow> List(IDbConnection connection, ListRequest request)
    {
        return new DebitVoucherRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete shares the delete permission instead of having a restore permission.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(DebitVoucherRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new DebitVoucherRepository(Context).Undelete(uow, request);
    }
}
