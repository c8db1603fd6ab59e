/*
 * Exposes create, update, delete, retrieve, list and Excel export for lab registrations as service
 * actions under a fixed route. Each action hands its request to a handler injected from services.
 * The framework supplies the unit of work or connection for the row's connection key. ListExcel
 * runs the same list path and turns the resulting rows into a spreadsheet.
 */
using Microsoft.AspNetCore.Mvc;
using OfficeOpenXml;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using System.ComponentModel;
using System.Globalization;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationRow;

namespace TellaNex.LABENTRY.Endpoints;

[Route("Services/LABENTRY/TransHostLabRegistration/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class TransHostLabRegistrationController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITransHostLabRegistrationSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITransHostLabRegistrationSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostLabRegistrationDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List need only the class-level ServiceAuthorize check, not a per-action create,
    /// update or delete permission.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostLabRegistrationRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostLabRegistrationListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostLabRegistrationListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Going through List means the request's filters, sort and paging apply to the export just
        // as they do to the grid.
        var entities = List(connection, request, handler).Entities;
        var bytes = exporter.Export(entities, typeof(Columns.TransHostLabRegistrationColumns), request.ExportColumns);
        // The InvariantCulture timestamp keeps file names in plain digits whatever the server
        // culture is. HH is the 24-hour clock, so the names sort by time.
        return ExcelContentResult.Create(bytes, "TransHostLabRegistrationList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
