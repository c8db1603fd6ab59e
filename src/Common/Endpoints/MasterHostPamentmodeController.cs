/*
 * Routes create, update, delete, retrieve and list calls for MasterHostPamentmodeRow to injected
 * handlers, and turns list results into a downloadable .xlsx file. Write actions are gated by the
 * row's insert, update or delete permission on top of the class-wide one, while Retrieve and List
 * need only the class-wide check.
 */
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common.Endpoints;

[Route("Services/Common/MasterHostPamentmode/[action]")]
[ConnectionKey(typeof(MasterHostPamentmodeRow)), ServiceAuthorize(typeof(MasterHostPamentmodeRow))]
public class MasterHostPamentmodeController : ServiceEndpoint
{
    /// <summary>
    /// Create and Update share one save handler interface and differ only in which of its methods
    /// they call and which permission attribute guards them.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MasterHostPamentmodeRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MasterHostPamentmodeRow> request, [FromServices] IMasterHostPamentmodeSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MasterHostPamentmodeRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MasterHostPamentmodeRow> request, [FromServices] IMasterHostPamentmodeSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MasterHostPamentmodeRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterHostPamentmodeDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MasterHostPamentmodeRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterHostPamentmodeRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MasterHostPamentmodeRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterHostPamentmodeListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IMasterHostPamentmodeListHandler handler, 
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        // The exporter takes headers and column order from MasterHostPamentmodeColumns, and
        // request.ExportColumns narrows which of those columns appear.
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.Common.Columns.MasterHostPamentmodeColumns), request.ExportColumns);
        // The file name joins a fixed prefix, the local server time as
        // year-month-day_hour-minute-second on a 24-hour clock, and .xlsx.
        return Serenity.Web.ExcelContentResult.Create(bytes, "MasterHostPamentmodeList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
