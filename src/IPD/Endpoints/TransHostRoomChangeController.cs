/*
 * Serves room change records over HTTP POST under "Services/IPD/TransHostRoomChange" and hands
 * each action to a handler resolved from dependency injection. Create, Update and Delete receive
 * an IUnitOfWork, so their writes run inside one transaction, and each also checks its own create,
 * update or delete permission. Retrieve and List receive a plain connection and are covered only
 * by the class-level ServiceAuthorize. ListExcel runs the same list query and turns its result
 * into a spreadsheet.
 */
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using ss = Serenity.Services;

namespace TellaNex.IPD.Endpoints;

[Route("Services/IPD/TransHostRoomChange/[action]")]
[ConnectionKey(typeof(TransHostRoomChangeRow)), ServiceAuthorize(typeof(TransHostRoomChangeRow))]
public class TransHostRoomChangeController : ss.ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(TransHostRoomChangeRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TransHostRoomChangeRow> request,
        [FromServices] ITransHostRoomChangeSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(TransHostRoomChangeRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TransHostRoomChangeRow> request,
        [FromServices] ITransHostRoomChangeSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(TransHostRoomChangeRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostRoomChangeDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<TransHostRoomChangeRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostRoomChangeRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<TransHostRoomChangeRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostRoomChangeListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostRoomChangeListHandler handler,
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // The export goes through List with the caller's request, so the same filters, sorting and
        // paging apply to the spreadsheet as to the grid.
        var result = List(connection, request, handler);
        // TransHostRoomChangeColumns supplies the column definitions, and request.ExportColumns
        // picks which of them are written.
        var bytes = exporter.Export(result.Entities, typeof(Columns.TransHostRoomChangeColumns), request.ExportColumns);
        // The file name ends with the server's local time. InvariantCulture keeps that timestamp
        // in the same digit and calendar format whatever the server culture is.
        return ExcelContentResult.Create(bytes, "TransHostRoomChangeList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
