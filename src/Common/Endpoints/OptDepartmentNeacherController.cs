/*
 * Provides CRUD and listing endpoints for OptDepartmentNeacherRow, plus an Excel export built on
 * the list. Control goes from the route to a thin action, then to the handler named in its
 * signature, and the handler's response comes back unchanged. ListExcel alone adds a step, calling
 * List before the exporter.
 */
using System.Data;
using Microsoft.AspNetCore.Mvc;
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common.Endpoints;

[Route("Services/Common/OptDepartmentNeacher/[action]")]
[ConnectionKey(typeof(OptDepartmentNeacherRow)), ServiceAuthorize(typeof(OptDepartmentNeacherRow))]
public class OptDepartmentNeacherController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(OptDepartmentNeacherRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<OptDepartmentNeacherRow> request, [FromServices] IOptDepartmentNeacherSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(OptDepartmentNeacherRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<OptDepartmentNeacherRow> request, [FromServices] IOptDepartmentNeacherSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    /// <summary>
    /// Delete takes a plain DeleteRequest rather than a typed one, so the row is identified by the
    /// request's entity id and the handler supplies the row type.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(OptDepartmentNeacherRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IOptDepartmentNeacherDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<OptDepartmentNeacherRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IOptDepartmentNeacherRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<OptDepartmentNeacherRow> List(IDbConnection connection, ListRequest request, [FromServices] IOptDepartmentNeacherListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IOptDepartmentNeacherListHandler handler, 
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // Calling the action method directly skips HTTP routing but passes in the same handler, so
        // the same list logic runs.
        var response = List(connection, request, handler);
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.Common.Columns.OptDepartmentNeacherColumns), request.ExportColumns);
        return Serenity.Web.ExcelContentResult.Create(bytes, "OptDepartmentNeacherList_" + 
            DateTime.Now.ToString("yyyyMMdd_HHmmss", System.Globalization.CultureInfo.InvariantCulture) + ".xlsx");
    }
}
