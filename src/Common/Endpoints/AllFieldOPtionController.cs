/*
 * Exposes AllFieldOPtionRow records over HTTP at Services/Common/AllFieldOPtion/{action}, and each
 * action hands its request to a handler injected from services and returns that handler's response
 * unchanged. Create, Update and Delete receive a unit of work, while Retrieve and List receive a
 * plain connection, both opened for the row's connection key. ListExcel calls List itself, so an
 * export holds exactly the rows a list call with the same request would return.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;
using System.Globalization;
using MyRow = TellaNex.Common.AllFieldOPtionRow;

namespace TellaNex.Common.Endpoints;

[Route("Services/Common/AllFieldOPtion/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class AllFieldOPtionController : ServiceEndpoint
{
    /// <summary>
    /// Only the write actions add a per-action permission check; Retrieve, List and ListExcel rely
    /// on the class-level ServiceAuthorize alone.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IAllFieldOPtionSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IAllFieldOPtionSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IAllFieldOPtionDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IAllFieldOPtionRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IAllFieldOPtionListHandler handler)
    { return handler.List(connection, request); }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IAllFieldOPtionListHandler handler,
        [FromServices] IExcelExporter exporter)
    {
        var data = List(connection, request, handler).Entities;
        var bytes = exporter.Export(data, typeof(TellaNex.Common.Columns.AllFieldOPtionColumns), request.ExportColumns);
        // Invariant culture keeps the timestamp as plain digits whatever culture the server runs
        // under.
        return ExcelContentResult.Create(bytes, "AllFieldOPtionList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
