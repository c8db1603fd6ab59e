/*
 * Exposes create, update, delete, retrieve, list and Excel-export actions for
 * MasterHostCategoryRow, each delegating to a handler injected from the service container. Writes
 * receive an IUnitOfWork, so the handler runs inside a transaction. Reads get a plain
 * IDbConnection chosen by the row's connection key.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Services;
using Serenity.Data;
using Serenity.Web;
using System;
using MyRow = TellaNex.LAB.MasterHostCategoryRow;
using System.Data;

namespace TellaNex.LAB.Endpoints;

[Route("Services/LAB/MasterHostCategory/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterHostCategoryController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMasterHostCategorySaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMasterHostCategorySaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IMasterHostCategoryDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IMasterHostCategoryRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IMasterHostCategoryListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IMasterHostCategoryListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        // Only the entities that List returned are exported, so the request's filters, sort and
        // paging also limit the file. ExportColumns picks which columns appear.
        var bytes = exporter.Export(response.Entities, typeof(Columns.MasterHostCategoryColumns), request.ExportColumns);
        // The timestamp uses invariant culture, so 9:05:03 PM becomes 210503 in the time part
        // whatever the server locale.
        return ExcelContentResult.Create(bytes, "MasterHostCategoryList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
