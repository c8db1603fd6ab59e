/*
 * Exposes TransHostRefund JSON services under Services/Refund/TransHostRefund, with each method
 * name as the action. Each method hands its request to a handler supplied by dependency injection,
 * using the row's connection key. Writes get a unit of work and reads get a plain connection.
 * ListExcel reuses List and turns its result into a spreadsheet.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Reporting;
using Serenity.Services;
using MyRow = TellaNex.Refund.TransHostRefundRow;

namespace TellaNex.Refund.Endpoints;

/// <summary>
/// ServiceAuthorize applies the row's permissions to every action, and the Authorize attributes add
/// the specific create, update or delete checks.
/// </summary>
[Route("Services/Refund/TransHostRefund/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class TransHostRefundController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] ITransHostRefundSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] ITransHostRefundSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ITransHostRefundDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ITransHostRefundRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] ITransHostRefundListHandler handler)
    {
        return handler.List(connection, request);
    }

    /// <summary>
    /// Calls List with the same request, so the export carries the grid's filters and sorting.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostRefundListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var data = List(connection, request, handler).Entities;
        // The Columns class sets the layout, and ExportColumns limits the output to the columns
        // the client asked for.
        var bytes = exporter.Export(data, typeof(Columns.TransHostRefundColumns), request.ExportColumns);
        // The timestamp uses the invariant culture so the digits and separators do not depend on
        // the server locale.
        return ExcelContentResult.Create(bytes, "TransHostRefundList_" +
            System.DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
