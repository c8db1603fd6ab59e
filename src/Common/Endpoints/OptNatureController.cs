/*
 * Handles HTTP service calls for OptNatureRow by routing each request through a per-call handler
 * and returning its response; ListExcel produces a spreadsheet from the List result. The
 * connection and the base permission come from the row type at class level, and write actions add
 * a permission for their own operation.
 */
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common.Endpoints;

[Route("Services/Common/OptNature/[action]")]
[ConnectionKey(typeof(OptNatureRow)), ServiceAuthorize(typeof(OptNatureRow))]
public class OptNatureController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(OptNatureRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OptNatureRow> request, [FromServices] IOptNatureSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    /// <summary>
    /// Update uses the same SaveRequest shape as Create. The record to change is named in the
    /// request, and AuthorizeUpdate applies here instead of AuthorizeCreate.
    /// </summary>
    [HttpPost, AuthorizeUpdate(typeof(OptNatureRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OptNatureRow> request, [FromServices] IOptNatureSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(OptNatureRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IOptNatureDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<OptNatureRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IOptNatureRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<OptNatureRow> List(IDbConnection connection, ListRequest request, [FromServices] IOptNatureListHandler handler)
    {
        return handler.List(connection, request);
    }

    /// <summary>
    /// ListExcel takes both the list handler and the exporter from the service container, so
    /// changing either registration changes the export without touching this class.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IOptNatureListHandler handler, 
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.Common.Columns.OptNatureColumns), request.ExportColumns);
        return Serenity.Web.ExcelContentResult.Create(bytes, "OptNatureList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
