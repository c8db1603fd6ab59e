/*
 * Lists OptDepartmentNeacherRow records through Serenity's ListRequestHandler without changes, so
 * filtering, sorting and paging come from the base class and the row's attributes.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    public interface IOptDepartmentNeacherListHandler : IListHandler<OptDepartmentNeacherRow, ListRequest, ListResponse<OptDepartmentNeacherRow>> {}

    public class OptDepartmentNeacherListHandler : ListRequestHandler<OptDepartmentNeacherRow, ListRequest, ListResponse<OptDepartmentNeacherRow>>, IOptDepartmentNeacherListHandler
    {
        /// <summary>
        /// Only passes the request context on to the base handler.
        /// </summary>
        public OptDepartmentNeacherListHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
