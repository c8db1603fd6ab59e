/*
 * Exposes JSON services for TestResultRow, and each action hands its work to an injected handler.
 * Create, Update and Delete get an IUnitOfWork, so the handler's writes share one transaction.
 * Retrieve and List get a plain connection. ListExcel reuses List and turns the rows into a
 * spreadsheet download. Access is checked at the class level through ServiceAuthorize and again
 * per write action.
 */
using Serenity;
using Serenity.Data;
using System;
using System.Collections.Generic;
using System.Data;
using Serenity.Services;
using TellaNex.Docter.Columns;
using Microsoft.AspNetCore.Mvc;
using Serenity.Reporting;
using Serenity.Web;

namespace TellaNex.Docter.Endpoints
{
    /// <summary>
    /// [action] puts the method name in the path, for example Services/Docter/TestResult/List.
    /// </summary>
    [Route("Services/Docter/TestResult/[action]")]
    [ConnectionKey(typeof(TestResultRow)), ServiceAuthorize(typeof(TestResultRow))]
    public class TestResultController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(TestResultRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<TestResultRow> request, [FromServices] ITestResultSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(TestResultRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<TestResultRow> request, [FromServices] ITestResultSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(TestResultRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ITestResultDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<TestResultRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ITestResultRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<TestResultRow> List(IDbConnection connection, ListRequest request, [FromServices] ITestResultListHandler handler)
        {
            return handler.List(connection, request);
        }

        /// <summary>
        /// Calls List with the same request, so the export keeps the grid's filters and sorting.
        /// The column layout comes from TestResultColumns, limited to request.ExportColumns.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] ITestResultListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var response = List(connection, request, handler);
            var bytes = exporter.Export(response.Entities, typeof(TestResultColumns), request.ExportColumns);
            // The name stamp uses the server's local clock with the invariant culture, so digits
            // stay Western whatever the request locale, giving a pattern such as
            // TestResultList_yyyyMMdd_HHmmss.xlsx.
            return ExcelContentResult.Create(bytes, "TestResultList_" + 
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
