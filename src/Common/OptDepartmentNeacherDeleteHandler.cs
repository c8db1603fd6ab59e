/*
 * Serves delete requests for OptDepartmentNeacherRow entirely through Serenity's
 * DeleteRequestHandler, adding no checks of its own.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// Exposed as an interface so callers can resolve the handler through dependency injection.
    /// </summary>
    public interface IOptDepartmentNeacherDeleteHandler : IDeleteHandler<OptDepartmentNeacherRow, DeleteRequest, DeleteResponse> {}

    public class OptDepartmentNeacherDeleteHandler : DeleteRequestHandler<OptDepartmentNeacherRow, DeleteRequest, DeleteResponse>, IOptDepartmentNeacherDeleteHandler
    {
        public OptDepartmentNeacherDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
