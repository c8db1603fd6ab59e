/*
 * Serves billing charge detail rows over HTTP. Each action forwards its request to a handler
 * interface injected per call, so the controller holds no state and the save, delete and query
 * rules live in those handlers. Create, Update and Delete receive an IUnitOfWork, which runs them
 * inside a transaction. Retrieve and List get a plain IDbConnection. ListExcel reuses List and
 * passes the resulting rows to the Excel exporter.
 */
namespace TellaNex.IPD.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;
using System.Globalization;

/// <summary>
/// ConnectionKey makes the framework open the connection or unit of work against the database the
/// row type is bound to. The class-level ServiceAuthorize permission applies to every action, and
/// the write actions add their own create, update or delete check.
/// </summary>
[Route("Services/IPD/TransHostBillingChargeDetail/[action]"), ConnectionKey(typeof(TransHostBillingChargeDetailRow))]
[ServiceAuthorize(typeof(TransHostBillingChargeDetailRow))]
public class TransHostBillingChargeDetailController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(TransHostBillingChargeDetailRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TransHostBillingChargeDetailRow> request,
        [FromServices] ITransHostBillingChargeDetailSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(TransHostBillingChargeDetailRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TransHostBillingChargeDetailRow> request,
        [FromServices] ITransHostBillingChargeDetailSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(TransHostBillingChargeDetailRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostBillingChargeDetailDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<TransHostBillingChargeDetailRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostBillingChargeDetailRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<TransHostBillingChargeDetailRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostBillingChargeDetailListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostBillingChargeDetailListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var response = List(connection, request, handler).Entities;
        // Export lays out the sheet from the Columns class and, when ExportColumns is set, keeps
        // only the columns listed there.
        var bytes = exporter.Export(response, typeof(Columns.TransHostBillingChargeDetailColumns), request.ExportColumns);
        return ExcelContentResult.Create(bytes, "TransHostBillingChargeDetailList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
