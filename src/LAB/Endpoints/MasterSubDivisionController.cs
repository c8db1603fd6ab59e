/*
 * Serves MasterSubDivisionRow, handing each action to a save, delete, retrieve or list handler
 * resolved from the service container. Create and Update share the same save handler, which
 * receives the unit of work for its transaction. ListExcel calls List with the injected list
 * handler and feeds the resulting entities to the Excel exporter, with MasterSubDivisionColumns as
 * the layout.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Services;
using Serenity.Data;
using Serenity.Web;
using System;
using MyRow = TellaNex.LAB.MasterSubDivisionRow;
using System.Data;

namespace TellaNex.LAB.Endpoints;

[Route("Services/LAB/MasterSubDivision/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterSubDivisionController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMasterSubDivisionSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request,
        [FromServices] IMasterSubDivisionSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IMasterSubDivisionDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IMasterSubDivisionRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IMasterSubDivisionListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IMasterSubDivisionListHandler handler, [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        var bytes = exporter.Export(response.Entities, typeof(Columns.MasterSubDivisionColumns), request.ExportColumns);
        // The file name ends in a culture-invariant yyyyMMdd_HHmmss stamp taken from local server
        // time, so exports made in the same second share a name.
        return ExcelContentResult.Create(bytes, "MasterSubDivisionList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
