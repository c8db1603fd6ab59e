/*
 * Exposes the bank account services as POST actions. Each action builds a new BanksRepository with
 * the endpoint's Context and returns its response unchanged. The class-level ServiceAuthorize
 * applies the row's read permission to every action, and the write actions add their own checks.
 */
using Microsoft.AspNetCore.Mvc;
using TellaNex.Banks.Entities;
using TellaNex.Banks.Repositories;
using System.Data;

namespace TellaNex.Banks.Endpoints;

/// <summary>
/// The bank accounts' services; the row's Administration:General permission guards them all.
/// </summary>
[Route("Services/Banks/Banks/[action]")]
[ConnectionKey(typeof(BanksRow)), ServiceAuthorize(typeof(BanksRow))]
public class BanksController : ServiceEndpoint
{
    /// <summary>
    /// Writes receive an IUnitOfWork, so the repository's work commits or rolls back together with
    /// the request's transaction.
    /// </summary>
    [HttpPost, AuthorizeCreate(typeof(BanksRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<BanksRow> request)
    {
        return new BanksRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(BanksRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<BanksRow> request)
    {
        return new BanksRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(BanksRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new BanksRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<BanksRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new BanksRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<BanksRow> List(IDbConnection connection, ListRequest request)
    {
        return new BanksRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Restoring a record demands the delete permission, so a user who cannot delete a record
    /// cannot undelete it either.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(BanksRow))]
    public UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new BanksRepository(Context).Undelete(uow, request);
    }
}
