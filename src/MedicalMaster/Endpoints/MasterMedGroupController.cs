/*
 * Exposes medicine group records as JSON service actions under
 * Services/MedicalMaster/MasterMedGroup/, each delegating to a handler injected from the service
 * container. The class-level ServiceAuthorize applies the row's read permission to every action,
 * and the three write actions add the row's create, update or delete permission on top. ListExcel
 * runs the same list query as List and turns its entities into an .xlsx download.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System.Data;
using System.Globalization;

namespace TellaNex.MedicalMaster.Endpoints;

[Route("Services/MedicalMaster/MasterMedGroup/[action]")]
[ConnectionKey(typeof(MasterMedGroupRow)), ServiceAuthorize(typeof(MasterMedGroupRow))]
public class MasterMedGroupController : ServiceEndpoint
{
    /// <summary>
    /// The unit of work is supplied by ServiceEndpoint, which commits it when the action returns
    /// and rolls it back if an exception escapes.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MasterMedGroupRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MasterMedGroupRow> request, [FromServices] IMasterMedGroupSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MasterMedGroupRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MasterMedGroupRow> request, [FromServices] IMasterMedGroupSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MasterMedGroupRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterMedGroupDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MasterMedGroupRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterMedGroupRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MasterMedGroupRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterMedGroupListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IMasterMedGroupListHandler handler,
        [FromServices] IExcelExporter exporter)
    {
        // Going through List means the export sees the same filters, sort order and paging that
        // the request carries.
        var response = List(connection, request, handler);
        // Only the columns listed in request.ExportColumns are written, in the layout given by
        // MasterMedGroupColumns.
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.MedicalMaster.Columns.MasterMedGroupColumns), request.ExportColumns);
        // The file name stamps local server time formatted with the invariant culture, so its
        // digits do not depend on the server's regional settings.
        return ExcelContentResult.Create(bytes, "MasterMedGroupList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
