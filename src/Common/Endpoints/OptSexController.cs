/*
 * Exposes create, update, delete, retrieve, list and Excel-export services for OptSexRow, each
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

[Route("Services/Common/OptSex/[action]")]
[ConnectionKey(typeof(OptSexRow)), ServiceAuthorize(typeof(OptSexRow))]
public class OptSexController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(OptSexRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OptSexRow> request, [FromServices] IOptSexSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(OptSexRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OptSexRow> request, [FromServices] IOptSexSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(OptSexRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IOptSexDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Only the class-level ServiceAuthorize guards retrieve and list, so reading needs no extra
    /// permission attribute.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<OptSexRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IOptSexRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<OptSexRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IOptSexListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IOptSexListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Calling List directly means the spreadsheet holds exactly the rows List would return for
        // this same request.
        var response = List(connection, request, handler);
        // request.ExportColumns selects which of the OptSexColumns definitions appear in the
        // sheet, and in what order.
        var bytes = exporter.Export(response.Entities, typeof(OptSexColumns), request.ExportColumns);
        // The name carries the server's local time, formatted invariantly as yyyyMMdd_HHmmss,
        // between the OptSexList_ prefix and .xlsx.
        return ExcelContentResult.Create(bytes, "OptSexList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
