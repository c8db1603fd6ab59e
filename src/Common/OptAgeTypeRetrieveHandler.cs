using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.OptAgeTypeRow;

namespace TellaNex.Common
{
    /// <summary>
    /// Rows are fetched by their string key.
    /// </summary>
    public class OptAgeTypeRetrieveHandler : RetrieveRequestHandler<MyRow>, IOptAgeTypeRetrieveHandler
    {
        public OptAgeTypeRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
