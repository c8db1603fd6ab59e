/*
 * Declares the delete, list, retrieve and save handlers for host category rows. Each one pairs an
 * interface with a class that only passes the request context to Serenity's generic handler base.
 * Table, permissions and joins therefore come entirely from MasterHostCategoryRow's attributes.
 */
using Serenity;
using Serenity.Services;
using MyRow = TellaNex.LAB.MasterHostCategoryRow;

namespace TellaNex.LAB;

public interface IMasterHostCategoryDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> {}

public class MasterHostCategoryDeleteHandler : DeleteRequestHandler<MyRow>, IMasterHostCategoryDeleteHandler
{
    public MasterHostCategoryDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}

public interface IMasterHostCategoryListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> {}

public class MasterHostCategoryListHandler : ListRequestHandler<MyRow>, IMasterHostCategoryListHandler
{
    public MasterHostCategoryListHandler(IRequestContext context)
            : base(context)
    {
    }
}

public interface IMasterHostCategoryRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> {}

public class MasterHostCategoryRetrieveHandler : RetrieveRequestHandler<MyRow>, IMasterHostCategoryRetrieveHandler
{
    public MasterHostCategoryRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public interface IMasterHostCategorySaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> {}

/// <summary>
/// This handler has no BeforeSave override, so host categories are saved as submitted, with no
/// generated code.
/// </summary>
public class MasterHostCategorySaveHandler : SaveRequestHandler<MyRow>, IMasterHostCategorySaveHandler
{
    public MasterHostCategorySaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
