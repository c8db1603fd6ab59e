/*
 * Serves contra vouchers over HTTP POST under Services/Accounts/ContraVoucher, where each action
 * takes its method's name. Every action builds a fresh ContraVoucherRepository over the request
 * Context and returns its response unchanged. Writes get a unit of work and reads a plain
 * connection. Create and Update also pass along the user retrieval service taken from dependency
 * injection.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Accounts.Entities;
using TellaNex.Accounts.Repositories;
using Serenity.Abstractions;
using System.Data;

namespace TellaNex.Accounts.Endpoints;

/// <summary>
/// ServiceAuthorize applies the row's base permission to every action, and ConnectionKey picks the
/// database from the row's connection key.
/// </summary>
[Route("Services/Accounts/ContraVoucher/[action]")]
[ConnectionKey(typeof(ContraVoucherRow)), ServiceAuthorize(typeof(ContraVoucherRow))]
public class ContraVoucherController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(ContraVoucherRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<ContraVoucherRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new ContraVoucherRepository(Context).Create(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeUpdate(typeof(ContraVoucherRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<ContraVoucherRow> request,
        [FromServices] IUserRetrieveService userRetrieveService)
    {
        return new ContraVoucherRepository(Context).Update(uow, request, userRetrieveService);
    }

    [HttpPost, AuthorizeDelete(typeof(ContraVoucherRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new ContraVoucherRepository(Context).Delete(uow, request);
    }

    /// <summary>
    /// Retrieve and List carry no own permission attribute, so only the class-level check guards
    /// reads.
    /// </summary>
    [HttpPost]
    public RetrieveResponse<ContraVoucherRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new ContraVoucherRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<ContraVoucherRow> List(IDbConnection connection, ListRequest request)
    {
        return new ContraVoucherRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Undelete reuses the delete permission instead of having one of its own.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(ContraVoucherRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new ContraVoucherRepository(Context).Undelete(uow, request);
    }
}
