/*
 * Deletes OptDocterNatureRow records using only the behaviour of Serenity's DeleteRequestHandler.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// Declared so the delete handler can be requested through dependency injection by its
    /// interface.
    /// </summary>
    public interface IOptDocterNatureDeleteHandler : IDeleteHandler<OptDocterNatureRow, DeleteRequest, DeleteResponse> {}

    public class OptDocterNatureDeleteHandler : DeleteRequestHandler<OptDocterNatureRow, DeleteRequest, DeleteResponse>, IOptDocterNatureDeleteHandler
    {
        public OptDocterNatureDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
