/*
 * Exposes medicine item records as JSON service actions under
 * Services/MedicalMaster/MasterMedItem/, each passing its request to a handler interface resolved
 * from the service container. Read permission for the row applies to the whole class, and Create,
 * Update and Delete each need the matching row permission as well. ListExcel reuses List and
 * writes the result with the MasterMedItemColumns layout.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System.Data;
using System.Globalization;

namespace TellaNex.MedicalMaster.Endpoints;

[Route("Services/MedicalMaster/MasterMedItem/[action]")]
[ConnectionKey(typeof(MasterMedItemRow)), ServiceAuthorize(typeof(MasterMedItemRow))]
public class MasterMedItemController : ServiceEndpoint
{
    /// <summary>
    /// Create and Update receive the same IMasterMedItemSaveHandler; which of its two methods runs
    /// depends only on the action called.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MasterMedItemRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MasterMedItemRow> request, [FromServices] IMasterMedItemSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MasterMedItemRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MasterMedItemRow> request, [FromServices] IMasterMedItemSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MasterMedItemRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterMedItemDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List need only the class-level read permission and get a plain connection, not
    /// a unit of work.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<MasterMedItemRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterMedItemRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MasterMedItemRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterMedItemListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IMasterMedItemListHandler handler,
        [FromServices] IExcelExporter exporter)
    {
        // Calling List directly reuses its handler and request, so the exported rows match what
        // the list action returns for the same filters and paging.
        var response = List(connection, request, handler);
        // Only the columns listed in request.ExportColumns are written, in the layout given by
        // MasterMedItemColumns.
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.MedicalMaster.Columns.MasterMedItemColumns), request.ExportColumns);
        // The resulting name is MasterMedItemList_, then an eight-digit date, an underscore and a
        // six-digit time, then .xlsx.
        return ExcelContentResult.Create(bytes, "MasterMedItemList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
