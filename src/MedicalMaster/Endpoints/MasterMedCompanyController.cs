/*
 * Gives company rows the same service surface: insert, update and delete run through handlers
 * inside a unit of work, retrieve and list run on a connection, and ListExcel feeds the list
 * result to the spreadsheet exporter. Each handler comes from dependency injection, so the
 * behaviour lives in the handler classes.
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
/// The connection key and the base service permission both come from the company row type, and
/// every action below sits behind that check.
/// </summary>
[Route("Services/MedicalMaster/MasterMedCompany/[action]")]
[ConnectionKey(typeof(MasterMedCompanyRow)), ServiceAuthorize(typeof(MasterMedCompanyRow))]
public class MasterMedCompanyController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MasterMedCompanyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MasterMedCompanyRow> request, [FromServices] IMasterMedCompanySaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MasterMedCompanyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MasterMedCompanyRow> request, [FromServices] IMasterMedCompanySaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    /// <summary>
    /// Delete adds the row's delete permission on top of the class-level check, and the handler
    /// performs the removal within the request's unit of work.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MasterMedCompanyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMasterMedCompanyDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MasterMedCompanyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMasterMedCompanyRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MasterMedCompanyRow> List(IDbConnection connection, ListRequest request, [FromServices] IMasterMedCompanyListHandler handler)
    {
        return handler.List(connection, request);
    }

    /// <summary>
    /// Exports what List returns for the same request, so the spreadsheet follows the request's
    /// filtering and paging. The company columns type decides which fields appear and how they
    /// appear, unless ExportColumns narrows them.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, ListRequest request, [FromServices] IMasterMedCompanyListHandler handler,
        [FromServices] IExcelExporter exporter)
    {
        var response = List(connection, request, handler);
        var bytes = exporter.Export(response.Entities, typeof(TellaNex.MedicalMaster.Columns.MasterMedCompanyColumns), request.ExportColumns);
        // Builds the download name from a fixed prefix and a local-time stamp made of year, month
        // and day, an underscore, then hours, minutes and seconds, with the invariant culture
        // fixing the digit format.
        return ExcelContentResult.Create(bytes, "MasterMedCompanyList_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
