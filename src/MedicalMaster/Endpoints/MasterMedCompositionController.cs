/*
 * Provides the composition service actions: save and delete go to handlers working inside a
 * transactional unit of work, while retrieve and list read through a connection. ListExcel chains
 * the list result into the Excel exporter to return a file. The handler interfaces are resolved
 * from the container on every call.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using Serenity.Web;
using System.Data;
using System.Globalization;

namespace TellaNex.MedicalMaster.Endpoints;

/// <summary>
/// Connection and service-level authorization are both keyed to the composition row type, so every
/// action inherits that permission requirement.
/// </summary>
[Route("Services/MedicalMaster/MasterMedComposition/[action]")]
[ConnectionKey(typeof(MasterMedCompositionRow)), ServiceAuthorize(typeof(MasterMedCompositionRow))]
public class MasterMedCompositionController : ServiceEndpoint
{
    /// <summary>
    /// Insert requires the row's create permission as well. The save handler does the work in the
    /// unit of work that the endpoint passes in.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MasterMedCompositionRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MasterMedCompositionRow> request, [FromServices] IMasterMedCompositionSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MasterMedCompositionRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MasterMedCompositionRow> request, [FromServices] IMasterMedCompositionSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MasterMedCompositionRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterMedCompositionDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Retrieve needs only the class-level permission and reads one entity through a plain
    /// connection, without a unit of work.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<MasterMedCompositionRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterMedCompositionRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MasterMedCompositionRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterMedCompositionListHandler handler)
    {
        return handler.List(connection, request);
    }

    /// <summary>
    /// Runs List with the incoming request, so any criteria or paging in it limit the exported
    /// rows. It then passes those entities to the exporter with the composition columns layout and
    /// the columns the caller selected.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IMasterMedCompositionListHandler handler,
        [FromServices] IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.MedicalMaster.Columns.MasterMedCompositionColumns), request.ExportColumns);
        // The file name ends with the local time as year, month, day, underscore, then hours,
        // minutes and seconds on a 24-hour clock, formatted with the invariant culture.
        return ExcelContentResult.Create(bytes, "MasterMedCompositionList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
