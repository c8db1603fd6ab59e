/*
 * Serves the TransHostPrescription service routes, sending each create, update, delete, retrieve
 * or list request to its injected handler and returning the handler's response. ConnectionKey and
 * ServiceAuthorize on the class select the row's database and permission for every action, while
 * the write actions add create, update or delete checks and run inside a unit of work. ListExcel
 * builds on List to export the same result set as a workbook.
 */
using Serenity.Data;
using Serenity.Services;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<TellaNex.Prescription.TransHostPrescriptionRow>;
using MyRow = TellaNex.Prescription.TransHostPrescriptionRow;
using System.Data;
using System.Globalization;
using Serenity.Reporting;

namespace TellaNex.Prescription.Endpoints;

[Route("Services/Prescription/TransHostPrescription/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class TransHostPrescriptionController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] ITransHostPrescriptionSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] ITransHostPrescriptionSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ITransHostPrescriptionDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Reads use an open IDbConnection rather than a unit of work because they change no data.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ITransHostPrescriptionRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public MyResponse List(IDbConnection connection, MyRequest request, [FromServices] ITransHostPrescriptionListHandler handler)
    {
        return handler.List(connection, request);
    }

    /// <summary>
    /// Runs List with the same request, so filters and sort carry into the export, then renders the
    /// entities using the TransHostPrescriptionColumns layout narrowed by request.ExportColumns.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, MyRequest request, [FromServices] ITransHostPrescriptionListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var data = List(connection, request, handler).Entities;
        var bytes = exporter.Export(data, typeof(Columns.TransHostPrescriptionColumns), request.ExportColumns);
        // The file name ends in a yyyyMMdd_HHmmss stamp of local server time in invariant culture,
        // so exports taken in different seconds get different names.
        return ExcelContentResult.Create(bytes, "TransHostPrescriptionList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
