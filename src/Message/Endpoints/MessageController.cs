/*
 * Exposes the message services under Services/Message/Message/{action}. Each action passes the
 * request on to a handler interface resolved from dependency injection. Writes get an IUnitOfWork
 * and reads get a plain IDbConnection, both opened on the connection key of MessageRow.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity;
using Serenity.Data;
using Serenity.Reporting;
using Serenity.Services;
using TellaNex.Message.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MyRow = TellaNex.Message.MessageRow;

namespace TellaNex.Message.Endpoints;

/// <summary>
/// ServiceAuthorize applies the read permission of MessageRow to every action. The AuthorizeCreate,
/// AuthorizeUpdate and AuthorizeDelete attributes below add the permission each write needs.
/// </summary>
[Route("Services/Message/Message/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MessageController : ServiceEndpoint
{
    /// <summary>
    /// The unit of work wraps the save in a transaction, so partial writes do not persist if the
    /// handler throws.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMessageSaveHandler handler)
    {
        return handler.Create(uow, request);
    }
    
    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request, [FromServices] IMessageSaveHandler handler)
    {
        return handler.Update(uow, request);
    }
    
    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] IMessageDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List only read, so they take a bare connection instead of a unit of work.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] IMessageRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request, [FromServices] IMessageListHandler handler)
    {
        return handler.List(connection, request);
    }
    /// <summary>
    /// Runs the same List path, so filters, sorting and paging in the request also shape the
    /// spreadsheet. MessageColumns sets the column layout, and ExportColumns picks which columns go
    /// in.
    /// </summary>
    public FileContentResult ListExcel(IDbConnection connection, ListRequest request,
    [FromServices] IMessageListHandler handler, [FromServices] IExcelExporter exporter)
    {
        var response = List(connection, request, handler);

        var bytes = exporter.Export(response.Entities, typeof(MessageColumns), request.ExportColumns);

        // The timestamp comes from the server's local clock. The invariant culture keeps the
        // digits and order fixed whatever the thread culture is.
        return ExcelContentResult.Create(bytes, "MessageList_" +
            DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture) + ".xlsx");
    }
}
