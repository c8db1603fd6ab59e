/*
 * Serves supplier payments over HTTP POST under Services/Accounts/SupplierPayment. Every action
 * makes a new SupplierPaymentRepository around the request Context and returns its response as is.
 * Writes are handed a unit of work and reads a connection. Create and Update also receive the user
 * retrieval service from dependency injection and forward it to the repository.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using TellaNex.Accounts.Repositories;
using Serenity.Abstractions;
using System.Data;

namespace TellaNex.Accounts.Endpoints;

/// <summary>
/// Both the connection key and the base permission for all actions come from SupplierPaymentRow.
/// </summary>
[Route("Services/Accounts/SupplierPayment/[action]")]
[ConnectionKey(typeof(SupplierPaymentRow)), ServiceAuthorize(typeof(SupplierPaymentRow))]
public class SupplierPaymentController : ServiceEndpoint
{
    /// <summary>
    /// Besides the base permission, Create requires the row's insert permission.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(SupplierPaymentRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<SupplierPaymentRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new SupplierPaymentRepository(Context).Create(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeUpdate(typeof(SupplierPaymentRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<SupplierPaymentRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new SupplierPaymentRepository(Context).Update(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeDelete(typeof(SupplierPaymentRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new SupplierPaymentRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Reads use a plain connection and add no permission beyond the class-level one.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<SupplierPaymentRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new SupplierPaymentRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<SupplierPaymentRow> List(IDbConnection connection, ListRequest request)
    {
        return new SupplierPaymentRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Restoring a deleted payment is guarded by the delete permission.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(SupplierPaymentRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new SupplierPaymentRepository(Context).Undelete(uow, request);
    }
}
