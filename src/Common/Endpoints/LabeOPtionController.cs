/*
 * Serves LabeOPtionRow over the Services/Common/LabeOPtion/{action} routes by delegating every
 * action to an injected handler for that operation. Saves and deletes go through a unit of work,
 * and reads and lists go through a connection, both chosen by the row's connection key. ListExcel
 * builds an xlsx file from List's entities using the columns defined in LabeOPtionColumns and the
 * ones the client asked for.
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
using MyRow = TellaNex.Common.LabeOPtionRow;

namespace TellaNex.Common.Endpoints;

[Route("Services/Common/LabeOPtion/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class LabeOPtionController : ServiceEndpoint
{
    /// <summary>
    /// Create and Update share one save handler and differ only in which of its methods they call
    /// and which permission they demand.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ILabeOPtionSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ILabeOPtionSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ILabeOPtionDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ILabeOPtionRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ILabeOPtionListHandler handler)
    { return handler.List(connection, request); }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] ILabeOPtionListHandler handler,
        [FromServices] IExcelExporter exporter)
    {
        var data = List(connection, request, handler).Entities;
        var bytes = exporter.Export(data, typeof(TellaNex.Common.Columns.LabeOPtionColumns), request.ExportColumns);
        // The timestamp is taken from the server's local time, not UTC, and invariant culture
        // fixes its digit format.
        return ExcelContentResult.Create(bytes, "LabeOPtionList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
