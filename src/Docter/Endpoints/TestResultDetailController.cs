/*
 * Exposes create, update, delete, retrieve, list and Excel services for single TestResultDetailRow
 * records, each handed to an injected handler. Writes run in an IUnitOfWork. Reads use a plain
 * connection. ListExcel runs List and exports the rows in the TestResultDetailColumns layout.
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
    /// The path sits under Services/TestResult rather than Services/Docter, so client calls must
    /// use this prefix, for example Services/TestResult/TestResultDetail/Retrieve.
    /// </summary>
    [Route("Services/TestResult/TestResultDetail/[action]")]
    [ConnectionKey(typeof(TestResultDetailRow)), ServiceAuthorize(typeof(TestResultDetailRow))]
    public class TestResultDetailController : ServiceEndpoint
    {
        [HttpPost, AuthorizeCreate(typeof(TestResultDetailRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<TestResultDetailRow> request, [FromServices] ITestResultDetailSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(TestResultDetailRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<TestResultDetailRow> request, [FromServices] ITestResultDetailSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(TestResultDetailRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ITestResultDetailDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        [HttpPost]
        public RetrieveResponse<TestResultDetailRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ITestResultDetailRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<TestResultDetailRow> List(IDbConnection connection, ListRequest request, [FromServices] ITestResultDetailListHandler handler)
        {
            return handler.List(connection, request);
        }

        /// <summary>
        /// Filters and sort order match List because the same request object is passed through.
        /// Only the columns named in ExportColumns are written, and the file name carries the local
        /// server time.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] ITestResultDetailListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var response = List(connection, request, handler);
            var bytes = exporter.Export(response.Entities, typeof(TestResultDetailColumns), request.ExportColumns);
            return ExcelContentResult.Create(bytes, "TestResultDetailList_" + 
                DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
