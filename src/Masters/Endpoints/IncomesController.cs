/*
 * Serves income records as POST services under Services/Masters/Incomes, handing each action to a
 * handler injected through the service container. Writes run in a unit of work and reads on a
 * plain connection; the class attributes select the database by the row's connection key and
 * demand the row's read permission, while writes also need create, update or delete permission.
 * ListExcel builds on List to return an .xlsx file.
 */
using Microsoft.AspNetCore.Mvc;
using System.Globalization;

namespace TellaNex.Masters.Endpoints;

[Route("Services/Masters/Incomes/[action]")]
[ConnectionKey(typeof(IncomesRow)), ServiceAuthorize(typeof(IncomesRow))]
public class IncomesController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(IncomesRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<IncomesRow> request,
        [FromServices] IIncomesSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(IncomesRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<IncomesRow> request,
        [FromServices] IIncomesSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(IncomesRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IIncomesDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<IncomesRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IIncomesRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<IncomesRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IIncomesListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IIncomesListHandler handler,
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // Calls List with the same request, so the export holds exactly the rows the grid query
        // would return.
        var data = List(connection, request, handler).Entities;
        // IncomesColumns defines the layout and ExportColumns limits which columns are written.
        var bytes = exporter.Export(data, typeof(Columns.IncomesColumns), request.ExportColumns);
        // The file name ends in a local yyyyMMdd_HHmmss stamp formatted with invariant culture.
        return ExcelContentResult.Create(bytes, "IncomesList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
