/*
 * Routes service calls for Widal test detail rows under
 * Services/TestResult/TransHostTestResultWidalTestDetail, and each action gets its handler from
 * the container. The class attributes take the database connection and the read permission from
 * TransHostTestResultWidalTestDetailRow. Create, Update and Delete also require that row's create,
 * update or delete permission. Writes receive a unit of work whose transaction wraps the handler's
 * work, while Retrieve and List only read through a connection.
 */
namespace TellaNex.TestResult.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Serenity.Data;
using Serenity.Services;
using System.Collections.Generic;
using System.Data;
using MyRow = TellaNex.TestResult.TransHostTestResultWidalTestDetailRow;

[Route("Services/TestResult/TransHostTestResultWidalTestDetail/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class TransHostTestResultWidalTestDetailController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITransHostTestResultWidalTestDetailSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITransHostTestResultWidalTestDetailSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostTestResultWidalTestDetailDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostTestResultWidalTestDetailRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostTestResultWidalTestDetailListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostTestResultWidalTestDetailListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // ListExcel builds on List rather than querying on its own, so the exported sheet matches
        // the grid query. The exporter writes the columns listed in ExportColumns, using the
        // layout of TransHostTestResultWidalTestDetailColumns.
        var result = List(connection, request, handler);
        var bytes = exporter.Export(result.Entities,
            typeof(TellaNex.TestResult.Columns.TransHostTestResultWidalTestDetailColumns), request.ExportColumns);
        // The timestamp goes down to the second in local time, so two exports in the same second
        // get the same name.
        return ExcelContentResult.Create(bytes, "TransHostTestResultWidalTestDetailList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
