/*
 * Serves deduction records as POST services under Services/Masters/Deductions, passing each action
 * to a handler resolved from dependency injection. Writes get a unit of work, reads a plain
 * connection; the class attributes choose the database from the row's connection key and require
 * the row's read permission, with writes adding create, update or delete permission. ListExcel
 * reuses List and turns its rows into a spreadsheet download.
 */
using Microsoft.AspNetCore.Mvc;
using System.Globalization;

namespace TellaNex.Masters.Endpoints;

[Route("Services/Masters/Deductions/[action]")]
[ConnectionKey(typeof(DeductionsRow)), ServiceAuthorize(typeof(DeductionsRow))]
public class DeductionsController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(DeductionsRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<DeductionsRow> request,
        [FromServices] IDeductionsSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(DeductionsRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<DeductionsRow> request,
        [FromServices] IDeductionsSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(DeductionsRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request,
        [FromServices] IDeductionsDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<DeductionsRow> Retrieve(IDbConnection connection, RetrieveRequest request,
        [FromServices] IDeductionsRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<DeductionsRow> List(IDbConnection connection, ListRequest request,
        [FromServices] IDeductionsListHandler handler)
    {
        return handler.List(connection, request);
    }

    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
        [FromServices] IDeductionsListHandler handler,
        [FromServices] Serenity.Reporting.IExcelExporter exporter)
    {
        // Runs the same list query as the grid, so the request's filters and sorting shape the
        // exported rows.
        var data = List(connection, request, handler).Entities;
        // DeductionsColumns supplies the layout, while ExportColumns picks which of its columns
        // appear.
        var bytes = exporter.Export(data, typeof(Columns.DeductionsColumns), request.ExportColumns);
        // Invariant culture keeps the local timestamp in plain yyyyMMdd_HHmmss digits whatever the
        // server culture.
        return ExcelContentResult.Create(bytes, "DeductionsList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
