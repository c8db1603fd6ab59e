/*
 * Exposes client list records as service actions under Services/ClintList/ClintList, each
 * forwarding its request to a handler interface injected per call. The connection comes from
 * ClintListRow's connection key, and the class-level ServiceAuthorize guards every action. Create,
 * update and delete also require their own row permissions. ListExcel reuses List and then turns
 * the entities into a spreadsheet.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System.Data;
using System.Globalization;
using MyRow = TellaNex.ClintList.ClintListRow;

namespace TellaNex.ClintList.Endpoints
{
    [Route("Services/ClintList/ClintList/[action]")]
    [ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
    public class ClintListController : ServiceEndpoint
    {
        /// <summary>
        /// Create and Update use the same injected save handler; which of its methods is called
        /// sets the operation type.
        /// </summary>
        [HttpPost, AuthorizeCreate(typeof(MyRow))]
        public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IClintListSaveHandler handler)
        {
            return handler.Create(uow, request);
        }

        [HttpPost, AuthorizeUpdate(typeof(MyRow))]
        public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
            [FromServices] IClintListSaveHandler handler)
        {
            return handler.Update(uow, request);
        }

        [HttpPost, AuthorizeDelete(typeof(MyRow))]
        public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
            [FromServices] IClintListDeleteHandler handler)
        {
            return handler.Delete(uow, request);
        }

        /// <summary>
        /// Retrieve and List carry no per-action permission attribute and rely on the class-level
        /// ServiceAuthorize.
        /// </summary>
        [HttpPost]
        public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
            [FromServices] IClintListRetrieveHandler handler)
        {
            return handler.Retrieve(connection, request);
        }

        [HttpPost]
        public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IClintListListHandler handler)
        {
            return handler.List(connection, request);
        }

        public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IClintListListHandler handler,
            [FromServices] IExcelExporter exporter)
        {
            // Calling List applies the same handler processing as a List request. ExportColumns
            // picks which ClintListColumns members appear, and the file name carries a local
            // timestamp in yyyyMMdd_HHmmss form.
            var toExport = List(connection, request, handler).Entities;
            var bytes = exporter.Export(toExport, typeof(Columns.ClintListColumns), request.ExportColumns);
            return ExcelContentResult.Create(bytes, "ClintListList_" +
                System.DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
        }
    }
}
