/*
 * Exposes the room services, with the work done by handlers injected into each action through
 * FromServices; each action returns the handler's response as is. Writes take an IUnitOfWork and
 * reads an IDbConnection. ListExcel reuses List with the same request, so the export holds the
 * same rows, filter and sort that the grid would receive.
 */
namespace TellaNex.Ipdmaster.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;
using System.Globalization;
using MyRow = MasterHostRoomRow;

/// <summary>
/// The [action] token fills in the method name, so each method is reached at its own URL, and
/// ServiceAuthorize applies the row's read permission to all of them.
/// </summary>
[Route("Services/Ipdmaster/MasterHostRoom/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterHostRoomController : ServiceEndpoint
{
    /// <summary>
    /// Create and Update go to the same save handler interface, and its Create and Update methods
    /// choose between insert and update.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterHostRoomSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterHostRoomSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterHostRoomDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterHostRoomRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterHostRoomListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, 
        [FromServices] IMasterHostRoomListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var response = List(connection, request, handler);

        var rows = response.Entities;
        // Only columns listed in ExportColumns are written, using the layout of
        // MasterHostRoomColumns.
        var bytes = exporter.Export(rows, typeof(Ipdmaster.Columns.MasterHostRoomColumns), request.ExportColumns);

        // Invariant culture keeps the stamp digits only, e.g. 2024-03-05 14:07:09 gives
        // MasterHostRoomList_20240305_140709.xlsx, using server local time.
        return ExcelContentResult.Create(bytes, "MasterHostRoomList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
