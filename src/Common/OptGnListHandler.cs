/*
 * Lists OptGnRow records through Serenity's ListRequestHandler, adding nothing.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    public interface IOptGnListHandler : IListHandler<OptGnRow, ListRequest, ListResponse<OptGnRow>> {}

    /// <summary>
    /// Quick search runs over FieldOPtion and FieldValue, both marked QuickSearch on the row.
    /// </summary>
    public class OptGnListHandler : ListRequestHandler<OptGnRow, ListRequest, ListResponse<OptGnRow>>, IOptGnListHandler
    {
        public OptGnListHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
