/*
 * Serves TransHostOpdChargesHeaderRow over POST with create, update, delete, retrieve and list
 * actions. Each action resolves a handler for its operation from dependency injection and returns
 * that handler's result unchanged. The unit of work for writes and the connection for reads both
 * open on the connection that ConnectionKey names for the row.
 */
namespace TellaNex.OPD.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using System.Data;

/// <summary>
/// The services of TransHostOpdChargesHeaderRow, as IPD's endpoints give theirs; no ListExcel, as OPD has no
/// Columns class.
/// </summary>
[Route("Services/OPD/TransHostOpdChargesHeader/[action]"), ConnectionKey(typeof(TransHostOpdChargesHeaderRow))]
[ServiceAuthorize(typeof(TransHostOpdChargesHeaderRow))]
public class TransHostOpdChargesHeaderController : ServiceEndpoint
{
    /// <summary>
    /// Update below uses this same save handler interface; calling Create on it is what makes the
    /// save an insert.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(TransHostOpdChargesHeaderRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TransHostOpdChargesHeaderRow> request,
        [FromServices] ITransHostOpdChargesHeaderSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(TransHostOpdChargesHeaderRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TransHostOpdChargesHeaderRow> request,
        [FromServices] ITransHostOpdChargesHeaderSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    /// <summary>
    /// Delete needs only a DeleteRequest, not a row, and runs inside the IUnitOfWork the framework
    /// supplies for the call, like the two save actions.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(TransHostOpdChargesHeaderRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostOpdChargesHeaderDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Only the class-level ServiceAuthorize stands in front of Retrieve and List, since neither
    /// has a create, update or delete attribute.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<TransHostOpdChargesHeaderRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostOpdChargesHeaderRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<TransHostOpdChargesHeaderRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostOpdChargesHeaderListHandler handler)
    {
        return handler.List(connection, request);
    }
}
