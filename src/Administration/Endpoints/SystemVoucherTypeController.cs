using Serenity.Data;
using Serenity.Services;
using Microsoft.AspNetCore.Mvc;
using System.Data;

namespace TellaNex.Administration.Endpoints;

/// <summary>
/// Voucher types (HOPDR, BILLC, REFUN, TERES, ...): the save handlers that number documents find
/// their type code here. Served through the given SystemVoucherType handlers; the lab subdivision
/// dialog adds types in place through this service.
/// </summary>
[Route("Services/Administration/SystemVoucherType/[action]")]
[ConnectionKey(typeof(SystemVoucherTypeRow)), ServiceAuthorize(typeof(SystemVoucherTypeRow))]
public class SystemVoucherTypeController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(SystemVoucherTypeRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<SystemVoucherTypeRow> request, [FromServices] ISystemVoucherTypeSaveHandler handler)
    {
        return handler.Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(SystemVoucherTypeRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<SystemVoucherTypeRow> request, [FromServices] ISystemVoucherTypeSaveHandler handler)
    {
        return handler.Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(SystemVoucherTypeRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request, [FromServices] ISystemVoucherTypeDeleteHandler handler)
    {
        return handler.Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<SystemVoucherTypeRow> Retrieve(IDbConnection connection, RetrieveRequest request, [FromServices] ISystemVoucherTypeRetrieveHandler handler)
    {
        return handler.Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<SystemVoucherTypeRow> List(IDbConnection connection, ListRequest request, [FromServices] ISystemVoucherTypeListHandler handler)
    {
        return handler.List(connection, request);
    }
}
