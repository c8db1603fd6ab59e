/*
 * Publishes service actions under Services/Prescription/PrescriptionMedAdvice to create, update,
 * delete, retrieve and list PrescriptionMedAdviceRow records, plus an Excel export. Every action
 * passes the request to a handler interface resolved from dependency injection and returns its
 * result unchanged. ConnectionKey takes the connection from the row type, and ServiceAuthorize
 * applies the row's permission to all actions, with the three write actions adding their own
 * checks.
 */
using Serenity.Data;
using Serenity.Services;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<TellaNex.Prescription.PrescriptionMedAdviceRow>;
using MyRow = TellaNex.Prescription.PrescriptionMedAdviceRow;
using System.Data;
using System.Globalization;
using Serenity.Reporting;

namespace TellaNex.Prescription.Endpoints;

[Route("Services/Prescription/PrescriptionMedAdvice/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class PrescriptionMedAdviceController : ServiceEndpoint
{
    /// <summary>
    /// Write actions receive an IUnitOfWork so the handler's changes run in one transaction, while
    /// reads use a plain IDbConnection.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IPrescriptionMedAdviceSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IPrescriptionMedAdviceSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IPrescriptionMedAdviceDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IPrescriptionMedAdviceRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public MyResponse List(IDbConnection connection, MyRequest request, [FromServices] IPrescriptionMedAdviceListHandler handler)
    {
        return handler.List(connection, request);
    }

    /// <summary>
    /// Calls List with the same request, so the sheet follows its filters and sort, then turns the
    /// returned entities into an xlsx workbook.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, MyRequest request, [FromServices] IPrescriptionMedAdviceListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var data = List(connection, request, handler).Entities;
        var bytes = exporter.Export(data, typeof(Columns.PrescriptionMedAdviceColumns), request.ExportColumns);
        // The name carries the server's local time as yyyyMMdd_HHmmss, formatted with invariant
        // culture so its digits do not depend on the thread culture.
        return ExcelContentResult.Create(bytes, "PrescriptionMedAdviceList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
