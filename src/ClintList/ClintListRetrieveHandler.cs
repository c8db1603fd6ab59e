/*
 * Fetches a single ClintListRow with the default retrieve behavior, behind an interface so the
 * endpoint can receive it through dependency injection.
 */
using Serenity.Services;

namespace TellaNex.ClintList
{
    public interface IClintListRetrieveHandler: IRetrieveHandler<ClintListRow, RetrieveRequest, RetrieveResponse<ClintListRow>> { }

    public class ClintListRetrieveHandler : RetrieveRequestHandler<ClintListRow, RetrieveRequest, RetrieveResponse<ClintListRow>>, IClintListRetrieveHandler
    {
        public ClintListRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
