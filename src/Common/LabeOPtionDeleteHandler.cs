/*
 * Deletes LabeOPtion rows with Serenity's stock DeleteRequestHandler; the interface fixes its
 * request and response types.
 */
namespace TellaNex.Common;

using MyRow = LabeOPtionRow;

public interface ILabeOPtionDeleteHandler : IDeleteHandler<LabeOPtionRow, DeleteRequest, DeleteResponse> {}

public class LabeOPtionDeleteHandler : DeleteRequestHandler<MyRow>, ILabeOPtionDeleteHandler
{
    public LabeOPtionDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
