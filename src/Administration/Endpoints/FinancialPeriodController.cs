/*
 * Routes financial period requests under Services/Administration/FinancialPeriod to handlers taken
 * from dependency injection: a save handler serves Create and Update, and separate handlers serve
 * delete, retrieve and list. Writes run on an IUnitOfWork transaction, while reads use a plain
 * connection. ListExcel calls List with the same request and handler, then turns the returned rows
 * into a spreadsheet download.
 */
using Serenity.Data;
using Serenity.Services;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Data;

namespace TellaNex.Administration.Endpoints;

[Route("Services/Administration/FinancialPeriod/[action]")]
[ConnectionKey(typeof(FinancialPeriodRow)), ServiceAuthorize(typeof(FinancialPeriodRow))]
public class FinancialPeriodController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(FinancialPeriodRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<FinancialPeriodRow> request, [FromServices] IFinancialPeriodSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(FinancialPeriodRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<FinancialPeriodRow> request, [FromServices] IFinancialPeriodSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(FinancialPeriodRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IFinancialPeriodDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<FinancialPeriodRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IFinancialPeriodRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<FinancialPeriodRow> List(IDbConnection connection, ListRequest request, [FromServices] IFinancialPeriodListHandler handler)
    {
        return handler.List(connection, request);
    }

    /// <summary>
    /// Whatever rows List returns for this request are exported. The column set comes from
    /// FinancialPeriodColumns, narrowed to the names in request.ExportColumns.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IFinancialPeriodListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var data = List(connection, request, handler).Entities;
        var bytes = exporter.Export(data, typeof(Columns.FinancialPeriodColumns), request.ExportColumns);
        // The file name ends in a server local-time stamp: four-digit year, month and day, an
        // underscore, then hours on a 24-hour clock, minutes and seconds. The invariant culture
        // keeps these digits the same whatever the server locale.
        return ExcelContentResult.Create(bytes, "FinancialPeriodList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
