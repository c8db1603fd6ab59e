/*
 * Serves journal vouchers over HTTP POST under Services/Accounts/JournalVoucher, where URLs end in
 * the method name. Each action creates a JournalVoucherRepository over the request Context and
 * returns its result without changing it. Create and Update pass the injected user retrieval
 * service along with the unit of work. Delete and Undelete pass just the unit of work, and the
 * reads use a plain connection.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using TellaNex.Accounts.Repositories;
using Serenity.Abstractions;
using System.Data;

namespace TellaNex.Accounts.Endpoints;

/// <summary>
/// Every action here needs the journal voucher row's base permission, and the database is chosen by
/// that row's connection key.
/// </summary>
[Route("Services/Accounts/JournalVoucher/[action]")]
[ConnectionKey(typeof(JournalVoucherRow)), ServiceAuthorize(typeof(JournalVoucherRow))]
public class JournalVoucherController : ServiceEndpoint
{
    /// <summary>
    /// The user service is bound from dependency injection; only the unit of work and the save
    /// request come from the call.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(JournalVoucherRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<JournalVoucherRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new JournalVoucherRepository(Context).Create(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeUpdate(typeof(JournalVoucherRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<JournalVoucherRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new JournalVoucherRepository(Context).Update(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeDelete(typeof(JournalVoucherRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new JournalVoucherRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// No own attribute guards Retrieve and List beyond the class-level permission.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<JournalVoucherRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new JournalVoucherRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<JournalVoucherRow> List(IDbConnection connection, ListRequest request)
    {
        return new JournalVoucherRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete is authorized with the delete permission.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(JournalVoucherRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new JournalVoucherRepository(Context).Undelete(uow, request);
    }
}
