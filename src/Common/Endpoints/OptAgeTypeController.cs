/*
 * Serves OptAgeTypeRow over HTTP. Five actions pass their request straight to a matching injected
 * handler and return its response. ListExcel runs List and converts the returned entities to
 * spreadsheet bytes. No state is kept between calls, because each handler comes from the service
 * container for that call.
 */
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common.Endpoints;

[Route("Services/Common/OptAgeType/[action]")]
[ConnectionKey(typeof(OptAgeTypeRow)), ServiceAuthorize(typeof(OptAgeTypeRow))]
public class OptAgeTypeController : ServiceEndpoint
{
    /// <summary>
    /// AuthorizeCreate adds the row's insert permission to the class-level ServiceAuthorize check,
    /// so a caller who has only read access is refused here.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(OptAgeTypeRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OptAgeTypeRow> request, [FromServices] IOptAgeTypeSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(OptAgeTypeRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OptAgeTypeRow> request, [FromServices] IOptAgeTypeSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(OptAgeTypeRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IOptAgeTypeDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Reads take an IDbConnection rather than a unit of work, so they run outside the transaction
    /// that the write actions use.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<OptAgeTypeRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IOptAgeTypeRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<OptAgeTypeRow> List(IDbConnection connection, ListRequest request, [FromServices] IOptAgeTypeListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IOptAgeTypeListHandler handler, 
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        // Only the entities from the response are exported; the other parts of the ListResponse
        // are not written to the file.
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.Common.Columns.OptAgeTypeColumns), request.ExportColumns);
        return Serenity.Web.ExcelContentResult.Create(bytes, "OptAgeTypeList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
