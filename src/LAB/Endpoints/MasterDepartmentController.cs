/*
 * Exposes the master department row over HTTP. Every action hands its request straight to the
 * handler that dependency injection resolves and returns that handler's response unchanged. Create
 * and Update share one save handler and run inside a unit of work. Retrieve and List only read,
 * through a plain connection, and ListExcel builds on List.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Extensions;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;
using System.Globalization;
using MyRow = TellaNex.LAB.MasterDepartmentRow;

namespace TellaNex.LAB.Endpoints;

/// <summary>
/// These class attributes select the connection from the row type and gate every action behind the
/// row's permission. The create, update and delete attributes below add stricter checks to the
/// three write actions.
/// </summary>
[Route("Services/LAB/MasterDepartment/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterDepartmentController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMasterDepartmentSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMasterDepartmentSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IMasterDepartmentDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection,
        RetrieveRequest request, [FromServices] IMasterDepartmentRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IMasterDepartmentListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IMasterDepartmentListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Calls List rather than the handler directly, so the export sees exactly the entities a
        // grid request with the same filters would get. Only the Entities list is passed on.
        var result = List(connection, request, handler).Entities;
        var bytes = exporter.Export(result, typeof(TellaNex.LAB.Columns.MasterDepartmentColumns), request.ExportColumns);
        // Local time formatted with invariant culture gives a fixed pattern of eight date digits,
        // an underscore and six time digits, followed by the .xlsx extension.
        var fileName = "MasterDepartmentList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx";
        return ExcelContentResult.Create(bytes, fileName);
    }
}
