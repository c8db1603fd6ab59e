/*
 * Exposes HTTP service actions under Services/Opdmaster/MasterCase to create, update, delete,
 * retrieve and list MasterCaseRow records, and to export the list to Excel. Each action passes its
 * request to a handler that is injected for that call. The framework supplies a unit of work or a
 * connection, opened through the row's connection key. ListExcel calls List with the same request,
 * so the export follows the same handler logic as the grid.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using Serenity.Reporting;
using Serenity.Web;
using Microsoft.AspNetCore.Mvc;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<TellaNex.Opdmaster.MasterCaseRow>;
using MyRow = TellaNex.Opdmaster.MasterCaseRow;
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;

namespace TellaNex.Opdmaster.Endpoints
{
    /// <summary>
    /// The [action] token puts the method name into the URL, as in
    /// Services/Opdmaster/MasterCase/Create. The class-level authorization tied to MasterCaseRow
    /// applies to every action, and the write actions add their own create, update or delete
    /// checks.
    /// </summary>
    [Route("Services/Opdmaster/MasterCase/[action]"), ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class MasterCaseController : ServiceEndpoint
    {
        /// <summary>
        /// Write actions receive an IUnitOfWork, so the handler's changes run inside the
        /// transaction that Serenity manages for the request.
        /// </summary>
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterCaseSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterCaseSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterCaseDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        /// <summary>
        /// Read actions take a plain connection because they change nothing.
        /// </summary>
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterCaseRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterCaseListHandler handler)
        {
            return handler.List(connection, request);
        }

        /// <summary>
        /// Exports the entities from List using the MasterCaseColumns layout, keeping only the
        /// columns named in request.ExportColumns.
        /// </summary>
        public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IMasterCaseListHandler handler, [FromServices] IExcelExporter exporter)
        {
            var data = List(connection, request, handler).Entities;
            var bytes = exporter.Export(data, typeof(TellaNex.Opdmaster.Columns.MasterCaseColumns), request.ExportColumns);

            // The file name carries the local server time as yyyyMMdd_HHmmss, formatted with the
            // invariant culture so the digits do not depend on the server locale.
            return ExcelContentResult.Create(bytes, "MasterCaseList_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
