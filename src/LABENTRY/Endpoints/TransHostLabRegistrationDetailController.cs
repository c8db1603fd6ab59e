/*
 * Routes service calls for lab registration detail lines to injected handlers. Writes go through a
 * unit of work and reads through a plain connection. Create, update and delete each require the
 * row's matching permission on top of the class-wide service authorization. ListExcel reuses List
 * and exports its entities with the detail column layout.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using System.Globalization;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationDetailRow;

namespace TellaNex.LABENTRY.Endpoints;

[Route("Services/LABENTRY/TransHostLabRegistrationDetail/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class TransHostLabRegistrationDetailController : ServiceEndpoint
{
    /// <summary>
    /// Create and Update share one save handler type. The handler method that is called decides
    /// which operation runs.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITransHostLabRegistrationDetailSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] ITransHostLabRegistrationDetailSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostLabRegistrationDetailDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostLabRegistrationDetailRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostLabRegistrationDetailListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostLabRegistrationDetailListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Only the entities of the list response are exported; its total count and paging fields
        // are dropped.
        var entities = List(connection, request, handler).Entities;
        var bytes = exporter.Export(entities, typeof(Columns.TransHostLabRegistrationDetailColumns), request.ExportColumns);
        // The file name is the list name, followed by the local server time in yyyyMMdd_HHmmss
        // form, then .xlsx.
        return ExcelContentResult.Create(bytes, "TransHostLabRegistrationDetailList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
