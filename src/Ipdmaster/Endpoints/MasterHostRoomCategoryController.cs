/*
 * Exposes the service API for room categories, where every action is a thin pass-through to a
 * handler resolved from dependency injection. Write actions run inside a framework-managed unit of
 * work, and reads run on a bare connection. The Excel action reuses List, so an export follows the
 * same request criteria as the grid.
 */
namespace TellaNex.Ipdmaster.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;
using System.Globalization;
using MyRow = MasterHostRoomCategoryRow;

[Route("Services/Ipdmaster/MasterHostRoomCategory/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterHostRoomCategoryController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterHostRoomCategorySaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMasterHostRoomCategorySaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterHostRoomCategoryDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterHostRoomCategoryRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterHostRoomCategoryListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, 
        [FromServices] IMasterHostRoomCategoryListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // Going through List, not a separate query, keeps the export consistent with what the
        // request's filters return.
        var response = List(connection, request, handler);

        var rows = response.Entities;
        // Column definitions come from MasterHostRoomCategoryColumns, and the caller's
        // ExportColumns choose the subset that is written.
        var bytes = exporter.Export(rows, typeof(Ipdmaster.Columns.MasterHostRoomCategoryColumns), request.ExportColumns);

        // The local-time stamp is formatted with the invariant culture, so the file name pattern
        // is the same on any server.
        return ExcelContentResult.Create(bytes, "MasterHostRoomCategoryList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
