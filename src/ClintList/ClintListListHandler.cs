/*
 * Lists ClintListRow records with the default list behavior, behind an interface so the endpoint
 * can receive it through dependency injection.
 */
using Serenity.Services;

namespace TellaNex.ClintList
{
    public interface IClintListListHandler: IListHandler<ClintListRow, ListRequest, ListResponse<ClintListRow>> { }

    public class ClintListListHandler : ListRequestHandler<ClintListRow, ListRequest, ListResponse<ClintListRow>>, IClintListListHandler
    {
        public ClintListListHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
