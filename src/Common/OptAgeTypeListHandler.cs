/*
 * Lists OptAgeType rows with the stock Serenity list handler unchanged. Quick search, paging and
 * sorting come from the base class and the row's attributes.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.OptAgeTypeRow;

namespace TellaNex.Common
{
    public interface IOptAgeTypeListHandler : IListHandler<OptAgeTypeRow, ListRequest, ListResponse<OptAgeTypeRow>> {}

    public class OptAgeTypeListHandler : ListRequestHandler<MyRow>, IOptAgeTypeListHandler
    {
        public OptAgeTypeListHandler(IRequestContext context) 
            : base(context)
        {
        }
    }
}
