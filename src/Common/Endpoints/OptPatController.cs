/*
 * Exposes create, update, delete, retrieve, list and Excel-export services for OptPatRow, each
 * forwarding to an injected handler. Writes get a unit of work and need the row's matching create,
 * update or delete permission on top of the class-wide service permission. Reads get a plain
 * connection. ListExcel builds on List.
 */
#nullable enable

using Microsoft.AspNetCore.Mvc;
using Serenity.Reporting;
using Serenity.Services;
using System.Data;
using System.Globalization;
using TellaNex.Common.Columns;

namespace TellaNex.Common.Endpoints;

[Route("Services/Common/OptPat/[action]")]
[ConnectionKey(typeof(OptPatRow)), ServiceAuthorize(typeof(OptPatRow))]
public class OptPatController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(OptPatRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OptPatRow> request, [FromServices] IOptPatSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(OptPatRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OptPatRow> request, [FromServices] IOptPatSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(OptPatRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IOptPatDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Only the class-level ServiceAuthorize guards retrieve and list, so reading needs no extra
    /// permission attribute.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<OptPatRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IOptPatRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<OptPatRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IOptPatListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IOptPatListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Calling List directly means the spreadsheet holds exactly the rows List would return for
        // this same request.
        var response = List(connection, request, handler);
        // request.ExportColumns selects which of the OptPatColumns definitions appear in the
        // sheet, and in what order.
        var bytes = exporter.Export(response.Entities, typeof(OptPatColumns), request.ExportColumns);
        // The name carries the server's local time, formatted invariantly as yyyyMMdd_HHmmss,
        // between the OptPatList_ prefix and .xlsx.
        return ExcelContentResult.Create(bytes, "OptPatList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
