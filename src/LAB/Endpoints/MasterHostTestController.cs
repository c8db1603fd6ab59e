/*
 * Exposes create, update, delete, retrieve, list, undelete and Excel-export actions for
 * MasterHostTestRow. Each action builds a new MasterHostTestRepository from the endpoint's Context
 * and forwards the request, so no repository state lives between calls. Writes get a unit of work
 * and reads get a plain connection.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Services;
using Serenity.Data;
using Serenity.Web;
using System;
using System.Data;
using MyRepository = TellaNex.LAB.Repositories.MasterHostTestRepository;
using MyRow = TellaNex.LAB.Entities.MasterHostTestRow;

namespace TellaNex.LAB.Endpoints;

[Route("Services/LAB/MasterHostTest/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterHostTestController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request)
    {
        return new MyRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request)
    {
        return new MyRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new MyRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new MyRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request)
    {
        return new MyRepository(Context).List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // Export reuses List, so the exported rows are exactly those the list request selects,
        // paging included. The column layout comes from MasterHostTestColumns.
        var response = List(connection, request);
        var bytes = exporter.Export(response.Entities, typeof(Columns.MasterHostTestColumns), request.ExportColumns);
        // HHmmss gives a 24-hour time; for example, 9:05:03 PM becomes 210503.
        return ExcelContentResult.Create(bytes, "MasterHostTestList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xlsx");
    }

    /// <summary>
    /// Undelete is guarded by the delete permission, so anyone allowed to delete can also restore.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public Serenity.Services.UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new MyRepository(Context).Undelete(uow, request);
    }
}
