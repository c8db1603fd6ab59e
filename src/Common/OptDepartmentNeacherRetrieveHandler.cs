/*
 * Fetches a single OptDepartmentNeacherRow by its string id through Serenity's
 * RetrieveRequestHandler, with no custom logic.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// The interface lets services depend on the retrieve contract instead of this concrete class.
    /// </summary>
    public interface IOptDepartmentNeacherRetrieveHandler : IRetrieveHandler<OptDepartmentNeacherRow, RetrieveRequest, RetrieveResponse<OptDepartmentNeacherRow>> {}

    public class OptDepartmentNeacherRetrieveHandler : RetrieveRequestHandler<OptDepartmentNeacherRow, RetrieveRequest, RetrieveResponse<OptDepartmentNeacherRow>>, IOptDepartmentNeacherRetrieveHandler
    {
        public OptDepartmentNeacherRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
