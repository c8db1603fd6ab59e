/*
 * Serves create, update, delete, retrieve, list and Excel export for patient records, each
 * delegating to a handler resolved from dependency injection. Write actions take a unit of work
 * supplied by the framework, so the handler's changes share one transaction, while reads take a
 * connection. Export requests pass ExportColumns through, so the user's chosen columns decide
 * which TransHostPatientColumns entries appear.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using System.Globalization;
using MyRow = TellaNex.LABENTRY.TransHostPatientRow;

namespace TellaNex.LABENTRY.Endpoints;

[Route("Services/LABENTRY/TransHostPatient/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class TransHostPatientController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITransHostPatientSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITransHostPatientSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    /// <summary>
    /// AuthorizeDelete checks the row's delete permission before the action body runs.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostPatientDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostPatientRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostPatientListHandler handler)
    {
        return handler.List(connection, request);
    }

    /// <summary>
    /// This action has no HttpPost attribute, so the route alone selects it. It returns file bytes
    /// rather than a JSON response.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostPatientListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var entities = List(connection, request, handler).Entities;
        var bytes = exporter.Export(entities, typeof(Columns.TransHostPatientColumns), request.ExportColumns);
        return ExcelContentResult.Create(bytes, "TransHostPatientList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
