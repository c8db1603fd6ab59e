/*
 * Exposes create, update, delete, retrieve, list and Excel export for billing charge entry rows
 * under one route prefix. Every action hands the request to an injected handler: the write actions
 * pass an IUnitOfWork, so their changes share one transaction, and the reads pass an
 * IDbConnection. ListExcel calls List first and turns the resulting entities into a spreadsheet,
 * so the export sees the same rows as the list.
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
/// The [action] token maps each public method name to a URL segment, for example
/// Services/IPD/TransHostBillingChargeEntry/List. ConnectionKey picks the database connection
/// registered for the row type.
/// </summary>
[Route("Services/IPD/TransHostBillingChargeEntry/[action]"), ConnectionKey(typeof(TransHostBillingChargeEntryRow))]
[ServiceAuthorize(typeof(TransHostBillingChargeEntryRow))]
public class TransHostBillingChargeEntryController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(TransHostBillingChargeEntryRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TransHostBillingChargeEntryRow> request,
        [FromServices] ITransHostBillingChargeEntrySaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(TransHostBillingChargeEntryRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TransHostBillingChargeEntryRow> request,
        [FromServices] ITransHostBillingChargeEntrySaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(TransHostBillingChargeEntryRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostBillingChargeEntryDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<TransHostBillingChargeEntryRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostBillingChargeEntryRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<TransHostBillingChargeEntryRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostBillingChargeEntryListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostBillingChargeEntryListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Reusing List with the same request applies the grid's filters, sorting and paging to the
        // export as well.
        var response = List(connection, request, handler).Entities;
        var bytes = exporter.Export(response, typeof(Columns.TransHostBillingChargeEntryColumns), request.ExportColumns);
        return ExcelContentResult.Create(bytes, "TransHostBillingChargeEntryList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
