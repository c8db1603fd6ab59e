/*
 * Handles service calls for IPD registration rows. Each method delegates to an injected handler,
 * so the controller adds only routing, permission checks and the choice of database access. Writes
 * receive an IUnitOfWork that runs them as one transaction, reads receive an IDbConnection, and
 * ListExcel builds an .xlsx download from the List result.
 */
namespace TellaNex.IPD.Endpoints;

using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System;
using System.Data;
using System.Globalization;

/// <summary>
/// Every action needs the row's class-level permission. Create, Update and Delete each add a
/// further permission check of their own, while Retrieve and List rely on the class-level one
/// alone.
/// </summary>
[Route("Services/IPD/TransHostIpdRegistration/[action]"), ConnectionKey(typeof(TransHostIpdRegistrationRow))]
[ServiceAuthorize(typeof(TransHostIpdRegistrationRow))]
public class TransHostIpdRegistrationController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(TransHostIpdRegistrationRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<TransHostIpdRegistrationRow> request,
        [FromServices] ITransHostIpdRegistrationSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(TransHostIpdRegistrationRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<TransHostIpdRegistrationRow> request,
        [FromServices] ITransHostIpdRegistrationSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(TransHostIpdRegistrationRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] ITransHostIpdRegistrationDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<TransHostIpdRegistrationRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] ITransHostIpdRegistrationRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<TransHostIpdRegistrationRow> List(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostIpdRegistrationListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] ITransHostIpdRegistrationListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var response = List(connection, request, handler).Entities;
        var bytes = exporter.Export(response, typeof(Columns.TransHostIpdRegistrationColumns), request.ExportColumns);
        // The download name carries a local timestamp formatted with the invariant culture:
        // "yyyyMMdd_HHmmss" yields eight date digits, an underscore and six time digits, so
        // repeated exports get distinct names that sort by time.
        return ExcelContentResult.Create(bytes, "TransHostIpdRegistrationList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
