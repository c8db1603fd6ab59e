/*
 * Returns lists of OptDocterNatureRow through Serenity's ListRequestHandler, with quick search
 * covering the row's QuickSearch columns.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    public interface IOptDocterNatureListHandler : IListHandler<OptDocterNatureRow, ListRequest, ListResponse<OptDocterNatureRow>> {}

    public class OptDocterNatureListHandler : ListRequestHandler<OptDocterNatureRow, ListRequest, ListResponse<OptDocterNatureRow>>, IOptDocterNatureListHandler
    {
        /// <summary>
        /// Nothing beyond handing the request context to the base class.
        /// </summary>
        public OptDocterNatureListHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
