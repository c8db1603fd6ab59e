/*
 * Exposes create, update, delete, retrieve, list and Excel-export services for OptTypeRow, each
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

[Route("Services/Common/OptType/[action]")]
[ConnectionKey(typeof(OptTypeRow)), ServiceAuthorize(typeof(OptTypeRow))]
public class OptTypeController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(OptTypeRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OptTypeRow> request, [FromServices] IOptTypeSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(OptTypeRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OptTypeRow> request, [FromServices] IOptTypeSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(OptTypeRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IOptTypeDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Only the class-level ServiceAuthorize guards retrieve and list, so reading needs no extra
    /// permission attribute.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<OptTypeRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IOptTypeRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<OptTypeRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IOptTypeListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IOptTypeListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Calling List directly means the spreadsheet holds exactly the rows List would return for
        // this same request.
        var response = List(connection, request, handler);
        // request.ExportColumns selects which of the OptTypeColumns definitions appear in the
        // sheet, and in what order.
        var bytes = exporter.Export(response.Entities, typeof(OptTypeColumns), request.ExportColumns);
        // The name carries the server's local time, formatted invariantly as yyyyMMdd_HHmmss,
        // between the OptTypeList_ prefix and .xlsx.
        return ExcelContentResult.Create(bytes, "OptTypeList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
