/*
 * Lists OptNatureRow records through Serenity's ListRequestHandler, with no added filtering.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    public interface IOptNatureListHandler : IListHandler<OptNatureRow, ListRequest, ListResponse<OptNatureRow>> {}

    public class OptNatureListHandler : ListRequestHandler<OptNatureRow, ListRequest, ListResponse<OptNatureRow>>, IOptNatureListHandler
    {
        /// <summary>
        /// The constructor only hands the request context to the base class.
        /// </summary>
        public OptNatureListHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
