/*
 * Exposes create, update, delete, retrieve, list and Excel export service actions for
 * PrescriptioncomplantRow, and each action passes its request to an injected handler. Serenity's
 * ServiceEndpoint supplies the IUnitOfWork for the writes and a plain IDbConnection for the reads,
 * both opened through the ConnectionKey taken from the row type. ListExcel calls List with the
 * same request, so the export holds the same filtered rows the list action would return.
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
/// The [action] token makes each public method its own URL, such as
/// Services/Prescription/Prescriptioncomplant/Create, and ServiceAuthorize checks the row's
/// permission for every action in the class.
/// </summary>
[Route("Services/Prescription/Prescriptioncomplant/[action]")]
[ConnectionKey(typeof(PrescriptioncomplantRow)), ServiceAuthorize(typeof(PrescriptioncomplantRow))]
public class PrescriptioncomplantController : ServiceEndpoint
{
    [HttpPost]
    [AuthorizeCreate(typeof(PrescriptioncomplantRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<PrescriptioncomplantRow> request, [FromServices] IPrescriptioncomplantSaveHandler handler)
    {
        // Create and Update use the same save handler, and only the method called tells it whether
        // the row is new.
        return handler.Create(uow, request);
    }

    [HttpPost]
    [AuthorizeUpdate(typeof(PrescriptioncomplantRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<PrescriptioncomplantRow> request, [FromServices] IPrescriptioncomplantSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost]
    [AuthorizeDelete(typeof(PrescriptioncomplantRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IPrescriptioncomplantDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Retrieve has no per-action authorize attribute, so only the class-level ServiceAuthorize
    /// check applies to it and to List.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<PrescriptioncomplantRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IPrescriptioncomplantRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<PrescriptioncomplantRow> List(IDbConnection connection, ListRequest request, [FromServices] IPrescriptioncomplantListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IPrescriptioncomplantListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        // ExportColumns limits the sheet to the columns the client asked for, and
        // PrescriptioncomplantColumns supplies their definitions.
        var bytes = exporter.Export(response.Entities, typeof(Columns.PrescriptioncomplantColumns), request.ExportColumns);
        // The timestamp uses server local time in invariant culture, so the digits do not change
        // with the server's locale.
        return ExcelContentResult.Create(bytes, "PrescriptioncomplantList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
