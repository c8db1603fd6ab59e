/*
 * Wires the OptDocterNatureRow service routes to their handlers. Create, Update and Delete run
 * through a unit of work under permission attributes, and Retrieve and List query through a
 * connection. ListExcel packages List's entities into an .xlsx download named with the current
 * time.
 */
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common.Endpoints;

/// <summary>
/// Every action here inherits ServiceAuthorize, so Retrieve, List and ListExcel also require the
/// permission that it derives from the row type.
/// </summary>
[Route("Services/Common/OptDocterNature/[action]")]
[ConnectionKey(typeof(OptDocterNatureRow)), ServiceAuthorize(typeof(OptDocterNatureRow))]
public class OptDocterNatureController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(OptDocterNatureRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OptDocterNatureRow> request, [FromServices] IOptDocterNatureSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(OptDocterNatureRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OptDocterNatureRow> request, [FromServices] IOptDocterNatureSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(OptDocterNatureRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IOptDocterNatureDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Retrieve returns a single row selected by the request's entity id, and the handler decides
    /// which fields are loaded.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<OptDocterNatureRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IOptDocterNatureRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<OptDocterNatureRow> List(IDbConnection connection, ListRequest request, [FromServices] IOptDocterNatureListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IOptDocterNatureListHandler handler, 
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        // The same request object carries both the list criteria and ExportColumns, so a single
        // call from the client describes both the rows and the columns.
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.Common.Columns.OptDocterNatureColumns), request.ExportColumns);
        return Serenity.Web.ExcelContentResult.Create(bytes, "OptDocterNatureList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
