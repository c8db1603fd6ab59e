/*
 * Exposes HTTP endpoints that create, update, delete, fetch one or list LabePositiveNeagativeRow
 * records, and export the list as an Excel file. Each action hands its request to a handler
 * injected for that call, so the controller keeps no state of its own. Write actions get an
 * IUnitOfWork, while reads get a bare IDbConnection.
 */
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common.Endpoints;

/// <summary>
/// The [action] token takes the method name, so List is reached at
/// Services/Common/LabePositiveNeagative/List. The connection and the base permission both come
/// from the row type.
/// </summary>
[Route("Services/Common/LabePositiveNeagative/[action]")]
[ConnectionKey(typeof(LabePositiveNeagativeRow)), ServiceAuthorize(typeof(LabePositiveNeagativeRow))]
public class LabePositiveNeagativeController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(LabePositiveNeagativeRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<LabePositiveNeagativeRow> request, [FromServices] ILabePositiveNeagativeSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(LabePositiveNeagativeRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<LabePositiveNeagativeRow> request, [FromServices] ILabePositiveNeagativeSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(LabePositiveNeagativeRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ILabePositiveNeagativeDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<LabePositiveNeagativeRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ILabePositiveNeagativeRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<LabePositiveNeagativeRow> List(IDbConnection connection, ListRequest request, [FromServices] ILabePositiveNeagativeListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] ILabePositiveNeagativeListHandler handler, 
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // Because this reuses List, the export holds exactly the rows List returns for this
        // request, with its filters, sort and paging applied.
        var response = List(connection, request, handler);
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.Common.Columns.LabePositiveNeagativeColumns), request.ExportColumns);
        // The invariant culture keeps the timestamp digits the same whatever the server's locale
        // is.
        return Serenity.Web.ExcelContentResult.Create(bytes, "LabePositiveNeagativeList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
