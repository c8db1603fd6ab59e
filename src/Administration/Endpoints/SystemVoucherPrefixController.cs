using Serenity.Data;
using Serenity.Services;
using Microsoft.AspNetCore.Mvc;
using System.Data;

namespace TellaNex.Administration.Endpoints;

/// <summary>
/// Voucher series: per type code, the series code and StartSrlNo, the last number issued. The save
/// handlers that number documents read it and write the next number back with their own SQL; this
/// service maintains the rows (SystemVoucherPrefixForm).
/// </summary>
[Route("Services/Administration/SystemVoucherPrefix/[action]")]
[ConnectionKey(typeof(SystemVoucherPrefixRow)), ServiceAuthorize(typeof(SystemVoucherPrefixRow))]
public class SystemVoucherPrefixController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(SystemVoucherPrefixRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<SystemVoucherPrefixRow> request, [FromServices] ISystemVoucherPrefixSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(SystemVoucherPrefixRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<SystemVoucherPrefixRow> request, [FromServices] ISystemVoucherPrefixSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(SystemVoucherPrefixRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ISystemVoucherPrefixDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<SystemVoucherPrefixRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ISystemVoucherPrefixRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<SystemVoucherPrefixRow> List(IDbConnection connection, ListRequest request, [FromServices] ISystemVoucherPrefixListHandler handler)
    {
        return handler.List(connection, request);
    }
}
