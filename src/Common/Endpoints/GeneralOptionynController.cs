/*
 * Routes Services/Common/GeneralOptionyn/{action} calls for GeneralOptionynRow to injected
 * handlers and returns whatever response they build without changing it. Write actions run inside
 * a unit of work and read actions use a bare connection, each bound to the connection key declared
 * on the row. The export action passes List's entities, GeneralOptionynColumns and the client's
 * ExportColumns to the Excel exporter.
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
using MyRow = TellaNex.Common.GeneralOptionynRow;

namespace TellaNex.Common.Endpoints;

[Route("Services/Common/GeneralOptionyn/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class GeneralOptionynController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IGeneralOptionynSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IGeneralOptionynSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    /// <summary>
    /// Delete needs the row's delete permission as well as the class-level one, so a user who can
    /// list rows may still be refused here.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IGeneralOptionynDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IGeneralOptionynRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IGeneralOptionynListHandler handler)
    { return handler.List(connection, request); }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IGeneralOptionynListHandler handler,
        [FromServices] IExcelExporter exporter)
    {
        // The export reuses the list handler's result for this request rather than running a
        // separate query, so the request's filters carry over.
        var data = List(connection, request, handler).Entities;
        var bytes = exporter.Export(data, typeof(TellaNex.Common.Columns.GeneralOptionynColumns), request.ExportColumns);
        // The name is the prefix, an underscore, eight date digits, an underscore and six time
        // digits from the server's local clock.
        return ExcelContentResult.Create(bytes, "GeneralOptionynList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
