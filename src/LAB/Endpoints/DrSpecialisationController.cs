/*
 * Exposes the doctor-specialisation row over HTTP. Each action takes the request and the handler
 * that dependency injection supplies, and returns that handler's result, so validation and
 * database work stay in the handlers. Write actions receive a unit of work, while read actions get
 * only a connection. ListExcel reuses List and turns its rows into a spreadsheet.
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
using MyRow = TellaNex.LAB.DrSpecialisationRow;

namespace TellaNex.LAB.Endpoints;

/// <summary>
/// The row type picks the database connection, and the row's permission check applies to every
/// action below. Create, Update and Delete each add their own create, update or delete permission
/// on top of that check.
/// </summary>
[Route("Services/LAB/DrSpecialisation/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class DrSpecialisationController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IDrSpecialisationSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IDrSpecialisationSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IDrSpecialisationDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection,
        RetrieveRequest request, [FromServices] IDrSpecialisationRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IDrSpecialisationListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IDrSpecialisationListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Going through List applies the same filters and paging as the grid request.
        // ExportColumns then picks which DrSpecialisationColumns columns appear in the sheet.
        var result = List(connection, request, handler).Entities;
        var bytes = exporter.Export(result, typeof(TellaNex.LAB.Columns.DrSpecialisationColumns), request.ExportColumns);
        // The stamp uses local server time with invariant culture, so the digits always read year,
        // month, day, underscore, hour, minute, second, whatever the server's regional settings
        // are.
        var fileName = "DrSpecialisationList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx";
        return ExcelContentResult.Create(bytes, fileName);
    }
}
