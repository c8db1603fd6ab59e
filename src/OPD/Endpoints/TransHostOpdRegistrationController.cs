/*
 * Maps create, update, delete, retrieve and list for TransHostOpdRegistrationRow onto POST
 * actions. Each action forwards its request to a handler that dependency injection resolves for
 * the call, and hands back the handler's response untouched. Saves and deletes run through an
 * IUnitOfWork, while reads use a plain IDbConnection, both keyed by ConnectionKey to the row's
 * connection.
 */
namespace TellaNex.OPD.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using System.Data;

/// <summary>
/// The services of TransHostOpdRegistrationRow, as IPD's endpoints give theirs; no ListExcel, as OPD has no
/// Columns class.
/// </summary>
[Route("Services/OPD/TransHostOpdRegistration/[action]"), ConnectionKey(typeof(TransHostOpdRegistrationRow))]
[ServiceAuthorize(typeof(TransHostOpdRegistrationRow))]
public class TransHostOpdRegistrationController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(TransHostOpdRegistrationRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TransHostOpdRegistrationRow> request,
        [FromServices] ITransHostOpdRegistrationSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    /// <summary>
    /// Shares its handler type with Create; calling Update on it is what turns the save into a
    /// change to an existing row.
    /// </summary>
    [HttpPost, AuthorizeUpdate(typeof(TransHostOpdRegistrationRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TransHostOpdRegistrationRow> request,
        [FromServices] ITransHostOpdRegistrationSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(TransHostOpdRegistrationRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostOpdRegistrationDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Reads need no unit of work, only a connection, and no attribute beyond the class-level
    /// ServiceAuthorize guards them.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<TransHostOpdRegistrationRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostOpdRegistrationRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<TransHostOpdRegistrationRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostOpdRegistrationListHandler handler)
    {
        return handler.List(connection, request);
    }
}
