/*
 * Exposes the host-charge services under Services/Opdmaster/MasterHostCharge/{action}. Each action
 * sends the request to a handler interface injected with FromServices. Create, Update and Delete
 * run in an IUnitOfWork, while Retrieve and List use a plain IDbConnection. Both are opened on the
 * connection key of MasterHostChargeRow.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using TellaNex.Opdmaster.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MyRow = TellaNex.Opdmaster.MasterHostChargeRow;

namespace TellaNex.Opdmaster.Endpoints;

/// <summary>
/// ServiceAuthorize checks the row's read permission, Administration:General, on every action.
/// </summary>
[Route("Services/Opdmaster/MasterHostCharge/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterHostChargeController : ServiceEndpoint
{
    /// <summary>
    /// Create and Update share one save handler. Which one is called decides between insert and
    /// update.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterHostChargeSaveHandler handler)
    {
        return handler.Create(uow, request);
    }
    
    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterHostChargeSaveHandler handler)
    {
        return handler.Update(uow, request);
    }
    
    /// <summary>
    /// Delete runs inside the unit of work, so a failure rolls it back.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterHostChargeDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Read-only actions get a connection without a transaction.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterHostChargeRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterHostChargeListHandler handler)
    {
        return handler.List(connection, request);
    }
    /// <summary>
    /// Calls List first, so the export honours the request's filters, sort and paging. It then
    /// renders the entities in the MasterHostChargeColumns layout, limited to ExportColumns.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
    [FromServices] IMasterHostChargeListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var response = List(connection, request, handler);

        var bytes = exporter.Export(response.Entities, typeof(MasterHostChargeColumns), request.ExportColumns);

        // The file name ends in a timestamp of year, month, day, hour, minute and second, taken
        // from local time in invariant format.
        return ExcelContentResult.Create(bytes, "MasterHostChargeList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
