/*
 * Routes MasterHostWidalTest actions to MasterHostWidalTestRepository. Each call creates a
 * repository from the endpoint's Context and returns its response unchanged. Create, update,
 * delete and undelete take an IUnitOfWork, so their changes commit or roll back together, while
 * retrieve and list only read through an IDbConnection.
 */
using Microsoft.AspNetCore.Mvc;
using Serenity.Services;
using Serenity.Data;
using System.Data;
using MyRepository = TellaNex.LAB.Repositories.MasterHostWidalTestRepository;
using MyRow = TellaNex.LAB.Entities.MasterHostWidalTestRow;

namespace TellaNex.LAB.Endpoints;

/// <summary>
/// The [action] token makes each method name its own URL segment, such as
/// Services/LAB/MasterHostWidalTest/List.
/// </summary>
[Route("Services/LAB/MasterHostWidalTest/[action]")]
[ConnectionKey(typeof(MyRow)), ServiceAuthorize(typeof(MyRow))]
public class MasterHostWidalTestController : ServiceEndpoint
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
    /// Undelete reuses the delete permission rather than having a separate one.
    /// </summary>
    [HttpPost, AuthorizeDelete(typeof(MyRow))]
    public Serenity.Services.UndeleteResponse Undelete(IUnitOfWork uow, UndeleteRequest request)
    {
        return new MyRepository(Context).Undelete(uow, request);
    }
}
