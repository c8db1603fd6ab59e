/*
 * Exposes the test result service endpoints under Services/TestResult/TestResult, and each action
 * passes its request to a handler injected from the service container. Writes run inside the unit
 * of work passed in and need the create, update or delete permission of TestResultRow. Reads use a
 * plain connection and need only the row's read permission, which is set on the class. ListExcel
 * reruns List and turns its entities into a spreadsheet.
 */
namespace TellaNex.TestResult.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using System.Data;
using MyRow = TellaNex.TestResult.TestResultRow;

[Route("Services/TestResult/TestResult/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class TestResultController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITestResultSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITestResultSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITestResultDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITestResultRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITestResultListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITestResultListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // Reusing List gives the export the same filters, sorting and paging as the grid request.
        // Only the columns named in ExportColumns are written, laid out by TestResultColumns.
        var result = List(connection, request, handler);
        var bytes = exporter.Export(result.Entities,
            typeof(TellaNex.TestResult.Columns.TestResultColumns), request.ExportColumns);
        return ExcelContentResult.Create(bytes, "TestResultList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
