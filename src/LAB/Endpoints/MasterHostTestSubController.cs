/*
 * Exposes create, update, delete, retrieve, list and undelete actions for MasterHostTestSubRow,
 * each forwarding to a fresh MasterHostTestSubRepository built from the endpoint's Context. Write
 * actions run inside the request's unit of work. Retrieve and list use a read connection chosen by
 * the row's connection key. No Excel export action is declared.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Services;
using Serenity.Data;
using System.Data;
using MyRepository = TellaNex.LAB.Repositories.MasterHostTestSubRepository;
using MyRow = TellaNex.LAB.Entities.MasterHostTestSubRow;

namespace TellaNex.LAB.Endpoints;

[Route("Services/LAB/MasterHostTestSub/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterHostTestSubController : ServiceEndpoint
{
    [HttpPost, AuthorizeCreate(typeof(MyRow))]
    public SaveResponse Create(IUnitOfWork uow, SaveRequest<MyRow> request)
    {
        return new MyRepository(Context).Create(uow, request);
    }

    [HttpPost, AuthorizeUpdate(typeof(MyRow))]
    public SaveResponse Update(IUnitOfWork uow, SaveRequest<MyRow> request)
    {
        return new MyRepository(Context).Update(uow, request);
    }

    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public DeleteResponse Delete(IUnitOfWork uow, DeleteRequest request)
    {
        return new MyRepository(Context).Delete(uow, request);
    }

    [HttpPost]
    public RetrieveResponse<MyRow> Retrieve(IDbConnection connection, RetrieveRequest request)
    {
        return new MyRepository(Context).Retrieve(connection, request);
    }

    [HttpPost]
    public ListResponse<MyRow> List(IDbConnection connection, ListRequest request)
    {
        return new MyRepository(Context).List(connection, request);
    }

    /// <summary>
    /// Restoring a deleted record requires the same delete permission as Delete itself.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public Serenity.Services.UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new MyRepository(Context).Undelete(uow, request);
    }
}
