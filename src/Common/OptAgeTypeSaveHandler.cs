/*
 * Inserts and updates OptAgeType rows through the stock Serenity save handler. The row's key is a
 * plain string column rather than an identity.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.OptAgeTypeRow;

namespace TellaNex.Common
{
    public interface IOptAgeTypeSaveHandler : ISaveHandler<OptAgeTypeRow, SaveRequest<OptAgeTypeRow>, SaveResponse> {}

    public class OptAgeTypeSaveHandler : SaveRequestHandler<MyRow>, IOptAgeTypeSaveHandler
    {
        public OptAgeTypeSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
