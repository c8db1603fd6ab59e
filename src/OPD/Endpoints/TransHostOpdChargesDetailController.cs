/*
 * Exposes create, update, delete, retrieve and list calls for TransHostOpdChargesDetailRow as POST
 * actions. Each action passes its request straight to a handler that dependency injection supplies
 * for that call, and returns the handler's response as it is. Writing actions get an IUnitOfWork
 * and reading actions get a bare IDbConnection, both on the connection that ConnectionKey names
 * for the row.
 */
namespace TellaNex.OPD.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using System.Data;

/// <summary>
/// The services of TransHostOpdChargesDetailRow, as IPD's endpoints give theirs; no ListExcel, as OPD has no
/// Columns class.
/// </summary>
[Route("Services/OPD/TransHostOpdChargesDetail/[action]"), ConnectionKey(typeof(TransHostOpdChargesDetailRow))]
[ServiceAuthorize(typeof(TransHostOpdChargesDetailRow))]
public class TransHostOpdChargesDetailController : ServiceEndpoint
{
    /// <summary>
    /// Create and Update take the same save handler type; the method called on it, not anything in
    /// the request, decides between insert and update.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(TransHostOpdChargesDetailRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TransHostOpdChargesDetailRow> request,
        [FromServices] ITransHostOpdChargesDetailSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(TransHostOpdChargesDetailRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TransHostOpdChargesDetailRow> request,
        [FromServices] ITransHostOpdChargesDetailSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(TransHostOpdChargesDetailRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostOpdChargesDetailDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List carry no permission attribute of their own, so the class-level
    /// ServiceAuthorize is the only attribute check in front of them.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<TransHostOpdChargesDetailRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostOpdChargesDetailRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<TransHostOpdChargesDetailRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostOpdChargesDetailListHandler handler)
    {
        return handler.List(connection, request);
    }
}
