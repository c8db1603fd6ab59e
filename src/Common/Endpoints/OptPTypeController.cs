/*
 * Exposes create, update, delete, retrieve, list and Excel-export services for OptPTypeRow, each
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

[Route("Services/Common/OptPType/[action]")]
[ConnectionKey(typeof(OptPTypeRow)), ServiceAuthorize(typeof(OptPTypeRow))]
public class OptPTypeController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(OptPTypeRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OptPTypeRow> request, [FromServices] IOptPTypeSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(OptPTypeRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OptPTypeRow> request, [FromServices] IOptPTypeSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(OptPTypeRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IOptPTypeDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Only the class-level ServiceAuthorize guards retrieve and list, so reading needs no extra
    /// permission attribute.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<OptPTypeRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IOptPTypeRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<OptPTypeRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IOptPTypeListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IOptPTypeListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Calling List directly means the spreadsheet holds exactly the rows List would return for
        // this same request.
        var response = List(connection, request, handler);
        // request.ExportColumns selects which of the OptPTypeColumns definitions appear in the
        // sheet, and in what order.
        var bytes = exporter.Export(response.Entities, typeof(OptPTypeColumns), request.ExportColumns);
        // The name carries the server's local time, formatted invariantly as yyyyMMdd_HHmmss,
        // between the OptPTypeList_ prefix and .xlsx.
        return ExcelContentResult.Create(bytes, "OptPTypeList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
