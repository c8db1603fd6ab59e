/*
 * Publishes create, update, delete, retrieve, list and Excel-export actions for OptGnRow, each
 * delegating to an interface injected for that call. Writes pass an IUnitOfWork and face extra
 * permission checks. ListExcel chains List into the exporter and returns a file result named with
 * a timestamp.
 */
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common.Endpoints;

[Route("Services/Common/OptGn/[action]")]
[ConnectionKey(typeof(OptGnRow)), ServiceAuthorize(typeof(OptGnRow))]
public class OptGnController : ServiceEndpoint
{
    /// <summary>
    /// The save handler returns a SaveResponse and this action adds nothing to it, so any
    /// validation or error comes from the handler.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(OptGnRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OptGnRow> request, [FromServices] IOptGnSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(OptGnRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OptGnRow> request, [FromServices] IOptGnSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(OptGnRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IOptGnDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<OptGnRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IOptGnRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    /// <summary>
    /// List hands back the handler's ListResponse as it is, and ListExcel below depends on its
    /// Entities collection.
    /// </summary>
    [HttpPost]
    public ListResponse<OptGnRow> List(IDbConnection connection, ListRequest request, [FromServices] IOptGnListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IOptGnListHandler handler, 
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.Common.Columns.OptGnColumns), request.ExportColumns);
        // ExcelContentResult.Create wraps the bytes as a file result with the given name, so the
        // browser receives a download.
        return Serenity.Web.ExcelContentResult.Create(bytes, "OptGnList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
