/*
 * Deletes OptGnRow records using only Serenity's DeleteRequestHandler.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// The interface lets the delete handler be resolved through dependency injection.
    /// </summary>
    public interface IOptGnDeleteHandler : IDeleteHandler<OptGnRow, DeleteRequest, DeleteResponse> {}

    public class OptGnDeleteHandler : DeleteRequestHandler<OptGnRow, DeleteRequest, DeleteResponse>, IOptGnDeleteHandler
    {
        public OptGnDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
