/*
 * Exposes create, update, delete, retrieve and list actions for PrescriptionExaminationRow, each
 * of which hands its request to an injected handler and returns that handler's reply. ListExcel
 * builds on List: it takes the entities that List returns for the same request and turns them into
 * a spreadsheet. The export therefore honours the request's filters, sorting and paging. Saves and
 * deletes use an IUnitOfWork, and reads use an IDbConnection, both on the row's connection key.
 */
using Serenity.Data;
using Serenity.Services;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<TellaNex.Prescription.PrescriptionExaminationRow>;
using MyRow = TellaNex.Prescription.PrescriptionExaminationRow;
using System.Data;
using System.Globalization;
using Serenity.Reporting;

namespace TellaNex.Prescription.Endpoints;

[Route("Services/Prescription/PrescriptionExamination/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class PrescriptionExaminationController : ServiceEndpoint
{
    /// <summary>
    /// The create, update and delete actions each carry their own permission attribute on top of
    /// the class-level ServiceAuthorize. Retrieve and List rely on that class-level check alone.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IPrescriptionExaminationSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IPrescriptionExaminationSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IPrescriptionExaminationDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IPrescriptionExaminationRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    /// <summary>
    /// Called directly by ListExcel below, so the exported rows are exactly what this returns for
    /// the same ListRequest.
    /// </summary>
    [HttpPost]
    public MyResponse List(IDbConnection connection, MyRequest request, [FromServices] IPrescriptionExaminationListHandler handler)
    {
        return handler.List(connection, request);
    }

    /// <summary>
    /// Builds the workbook in memory from the list result. An empty list still produces a file,
    /// with nothing but whatever the exporter writes for the columns.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, MyRequest request, [FromServices] IPrescriptionExaminationListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var data = List(connection, request, handler).Entities;
        // The columns come from PrescriptionExaminationColumns, limited to request.ExportColumns, so
        // columns hidden there stay hidden in the file too.
        var bytes = exporter.Export(data, typeof(Columns.PrescriptionExaminationColumns), request.ExportColumns);
        // Example name: PrescriptionExaminationList_20240105_143012.xlsx, using local server time and
        // invariant culture. Exports in the same second share a name.
        return ExcelContentResult.Create(bytes, "PrescriptionExaminationList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
