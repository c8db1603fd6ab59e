/*
 * Provides the service endpoints for room change detail rows. Create, Update and Delete run
 * through an injected save or delete handler inside an IUnitOfWork transaction. Retrieve and List
 * read through an injected handler over an IDbConnection. ListExcel chains List into the Excel
 * exporter and returns the bytes as a timestamped file.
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
/// ConnectionKey ties every action's connection to the database configured for
/// TransHostRoomChangeDetalRow. ServiceAuthorize requires that row's permission before any action
/// runs.
/// </summary>
[Route("Services/IPD/TransHostRoomChangeDetal/[action]"), ConnectionKey(typeof(TransHostRoomChangeDetalRow))]
[ServiceAuthorize(typeof(TransHostRoomChangeDetalRow))]
public class TransHostRoomChangeDetalController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(TransHostRoomChangeDetalRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TransHostRoomChangeDetalRow> request,
        [FromServices] ITransHostRoomChangeDetalSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(TransHostRoomChangeDetalRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TransHostRoomChangeDetalRow> request,
        [FromServices] ITransHostRoomChangeDetalSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(TransHostRoomChangeDetalRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostRoomChangeDetalDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<TransHostRoomChangeDetalRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostRoomChangeDetalRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<TransHostRoomChangeDetalRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostRoomChangeDetalListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostRoomChangeDetalListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Only the Entities of the list response are exported. The total count and other response
        // data are discarded.
        var response = List(connection, request, handler).Entities;
        var bytes = exporter.Export(response, typeof(Columns.TransHostRoomChangeDetalColumns), request.ExportColumns);
        return ExcelContentResult.Create(bytes, "TransHostRoomChangeDetalList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
