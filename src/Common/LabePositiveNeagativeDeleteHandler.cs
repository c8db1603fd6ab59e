/*
 * Deletes LabePositiveNeagative rows with Serenity's stock DeleteRequestHandler, adding no checks;
 * the interface fixes the request and response types for this row.
 */
namespace TellaNex.Common;

using MyRow = LabePositiveNeagativeRow;

public interface ILabePositiveNeagativeDeleteHandler : IDeleteHandler<LabePositiveNeagativeRow, DeleteRequest, DeleteResponse> {}

public class LabePositiveNeagativeDeleteHandler : DeleteRequestHandler<MyRow>, ILabePositiveNeagativeDeleteHandler
{
    public LabePositiveNeagativeDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
