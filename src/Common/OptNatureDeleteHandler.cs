/*
 * Deletes OptNatureRow records using only Serenity's DeleteRequestHandler, with no custom checks.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// Declared so the delete handler can be resolved through dependency injection.
    /// </summary>
    public interface IOptNatureDeleteHandler : IDeleteHandler<OptNatureRow, DeleteRequest, DeleteResponse> {}

    public class OptNatureDeleteHandler : DeleteRequestHandler<OptNatureRow, DeleteRequest, DeleteResponse>, IOptNatureDeleteHandler
    {
        public OptNatureDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
