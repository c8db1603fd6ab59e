/*
 * Exposes the charge-group services under Services/Opdmaster/MasterHostChargeGroup/{action}. Each
 * action hands its request to an injected handler interface. Writes use an IUnitOfWork and reads
 * use an IDbConnection, both on the connection key of MasterHostChargeGroupRow.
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
using MyRow = TellaNex.Opdmaster.MasterHostChargeGroupRow;

namespace TellaNex.Opdmaster.Endpoints;

/// <summary>
/// Every action first needs the row's read permission, Administration:General; the write attributes
/// below add their own checks.
/// </summary>
[Route("Services/Opdmaster/MasterHostChargeGroup/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterHostChargeGroupController : ServiceEndpoint
{
    /// <summary>
    /// Inserts a new group. The save handler shared with Update fills in the generated
    /// ChargeGrpCode.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterHostChargeGroupSaveHandler handler)
    {
        return handler.Create(uow, request);
    }
    
    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterHostChargeGroupSaveHandler handler)
    {
        return handler.Update(uow, request);
    }
    
    /// <summary>
    /// The delete runs inside the request's transaction and is undone if the handler throws.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterHostChargeGroupDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Loads one group by id over a connection with no transaction.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterHostChargeGroupRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterHostChargeGroupListHandler handler)
    {
        return handler.List(connection, request);
    }
    /// <summary>
    /// Reuses List, so the sheet holds exactly the rows the grid request would return. The columns
    /// come from MasterHostChargeGroupColumns, narrowed by ExportColumns.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
    [FromServices] IMasterHostChargeGroupListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var response = List(connection, request, handler);

        var bytes = exporter.Export(response.Entities, typeof(MasterHostChargeGroupColumns), request.ExportColumns);

        // The name is built from a prefix, a timestamp in local time and the xlsx extension. The
        // invariant culture keeps the digits the same on any server culture.
        return ExcelContentResult.Create(bytes, "MasterHostChargeGroupList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
