/*
 * Serves credit vouchers over HTTP POST under Services/Accounts/CreditVoucher. Each method is a
 * thin pass-through: it builds a new CreditVoucherRepository over Context and returns what that
 * repository returns. Create, Update, Delete and Undelete run against a unit of work. Retrieve and
 * List use a bare connection, and the two saves also receive the injected user retrieval service.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using TellaNex.Accounts.Repositories;
using Serenity.Abstractions;
using System.Data;

namespace TellaNex.Accounts.Endpoints;

/// <summary>
/// The route's action token maps a URL such as Services/Accounts/CreditVoucher/List to the method
/// of that name.
/// </summary>
[Route("Services/Accounts/CreditVoucher/[action]")]
[ConnectionKey(typeof(CreditVoucherRow)), ServiceAuthorize(typeof(CreditVoucherRow))]
public class CreditVoucherController : ServiceEndpoint
{
    /// <summary>
    /// Create needs the insert permission on top of the class-level one, and the user service comes
    /// from dependency injection rather than the request body.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(CreditVoucherRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<CreditVoucherRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new CreditVoucherRepository(Context).Create(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeUpdate(typeof(CreditVoucherRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<CreditVoucherRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new CreditVoucherRepository(Context).Update(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeDelete(typeof(CreditVoucherRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new CreditVoucherRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<CreditVoucherRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new CreditVoucherRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<CreditVoucherRow> List(IDbConnection connection, ListRequest request)
    {
        return new CreditVoucherRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Restoring a deleted voucher requires the same permission as deleting it.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(CreditVoucherRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new CreditVoucherRepository(Context).Undelete(uow, request);
    }
}
