/*
 * Fetches one OptAgeType row by its string FieldOPtion key through the inherited Serenity retrieve
 * handler. The class adds nothing beyond forwarding the request context.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.OptAgeTypeRow;

namespace TellaNex.Common
{
    public interface IOptAgeTypeRetrieveHandler : IRetrieveHandler<OptAgeTypeRow, RetrieveRequest, RetrieveResponse<OptAgeTypeRow>> {}

    public class OptAgeTypeRetrieveHandler : RetrieveRequestHandler<MyRow>, IOptAgeTypeRetrieveHandler
    {
        public OptAgeTypeRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
