/*
 * Exposes the same set of service actions as the Prescriptioncomplant endpoint, but for
 * PrescriptioncomplantE1Row and its own save, delete, retrieve and list handlers. Writes run
 * inside the IUnitOfWork that the framework gives the method, and reads get a bare IDbConnection,
 * both tied to the row's ConnectionKey. The Excel export runs the List action with the incoming
 * request and then turns the resulting entities into an .xlsx file.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;

namespace TellaNex.Prescription.Endpoints;

/// <summary>
/// Each method name becomes the last URL segment, and the class-level ServiceAuthorize permission
/// check covers every action in addition to the create, update and delete checks.
/// </summary>
[Route("Services/Prescription/PrescriptioncomplantE1/[action]")]
[ConnectionKey(typeof(PrescriptioncomplantE1Row)), ServiceAuthorize(typeof(PrescriptioncomplantE1Row))]
public class PrescriptioncomplantE1Controller : ServiceEndpoint
{
    [HttpPost]
    [AuthorizeCreate(typeof(PrescriptioncomplantE1Row))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<PrescriptioncomplantE1Row> request, [FromServices] IPrescriptioncomplantE1SaveHandler handler)
    {
        // The save handler is resolved per request from dependency injection; Update calls the
        // same handler through its Update entry point.
        return handler.Create(uow, request);
    }

    [HttpPost]
    [AuthorizeUpdate(typeof(PrescriptioncomplantE1Row))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<PrescriptioncomplantE1Row> request, [FromServices] IPrescriptioncomplantE1SaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost]
    [AuthorizeDelete(typeof(PrescriptioncomplantE1Row))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IPrescriptioncomplantE1DeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<PrescriptioncomplantE1Row> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IPrescriptioncomplantE1RetrieveHandler handler)
    {
        // Retrieve and List take no unit of work because they only read.
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<PrescriptioncomplantE1Row> List(IDbConnection connection, ListRequest request, [FromServices] IPrescriptioncomplantE1ListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IPrescriptioncomplantE1ListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        // The column set comes from PrescriptioncomplantE1Columns, narrowed by
        // request.ExportColumns when the client sends that list.
        var bytes = exporter.Export(response.Entities, typeof(Columns.PrescriptioncomplantE1Columns), request.ExportColumns);
        // The file name is the list prefix followed by the local time in yyyyMMdd_HHmmss format.
        return ExcelContentResult.Create(bytes, "PrescriptioncomplantE1List_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
