/*
 * Serves the create, update, delete, retrieve and list calls for test result detail rows at
 * Services/TestResult/TestResultDetail, and each call goes to an injected handler. The connection
 * and the read permission come from TestResultDetailRow through the class attributes. The three
 * writing actions also check the matching create, update or delete permission, and they get a unit
 * of work so the handler's changes share one transaction.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Serenity.Data;
using Serenity.Services;
using System.Collections.Generic;
using System.Data;
using MyRow = TellaNex.TestResult.TestResultDetailRow;

namespace TellaNex.TestResult.Endpoints;

[Route("Services/TestResult/TestResultDetail/[action]"), ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class TestResultDetailController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITestResultDetailSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITestResultDetailSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITestResultDetailDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITestResultDetailRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITestResultDetailListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITestResultDetailListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var result = List(connection, request, handler);
        // The export runs List first, so a caller gets exactly the rows the grid query would
        // return, laid out by TestResultDetailColumns.
        var bytes = exporter.Export(result.Entities, typeof(TellaNex.TestResult.Columns.TestResultDetailColumns), request.ExportColumns);
        // The name carries the server's local time in the yyyyMMdd_HHmmss pattern. It is formatted
        // with the invariant culture so the digits and separators stay the same on any server
        // locale.
        return ExcelContentResult.Create(bytes, "TestResultDetailList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
