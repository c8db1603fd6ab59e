/*
 * Exposes the master doctor row over HTTP. Save, delete, retrieve and list actions forward to
 * their injected handlers and return the handlers' responses as they are. Write actions receive a
 * unit of work and reads a bare connection. ListExcel feeds List's entities to the Excel exporter
 * with the MasterDoctorColumns layout.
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
using MyRow = TellaNex.LAB.MasterDoctorRow;

namespace TellaNex.LAB.Endpoints;

/// <summary>
/// The row type chooses the connection, and its permission guards all actions. Create, Update and
/// Delete each demand their matching permission on top of that.
/// </summary>
[Route("Services/LAB/MasterDoctor/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterDoctorController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMasterDoctorSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMasterDoctorSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IMasterDoctorDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection,
        RetrieveRequest request, [FromServices] IMasterDoctorRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
            [FromServices] IMasterDoctorListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
            [FromServices] IMasterDoctorListHandler handler, [FromServices] IExcelExporter exporter)
    {
        // Reusing List keeps the export filtered and sorted the same way as the list request.
        // ExportColumns narrows the exported columns to those the caller asked for.
        var result = List(connection, request, handler).Entities;
        var bytes = exporter.Export(result, typeof(TellaNex.LAB.Columns.MasterDoctorColumns), request.ExportColumns);
        // The timestamp comes from server local time in invariant culture, so the file name has
        // the same digit layout on any server locale.
        var fileName = "MasterDoctorList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx";
        return ExcelContentResult.Create(bytes, fileName);
    }
}
