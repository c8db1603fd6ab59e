/*
 * Deletes OptAgeType rows, keyed by their string FieldOPtion value, through the inherited Serenity
 * delete handler with no added checks. The constructor just forwards the request context.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.OptAgeTypeRow;

namespace TellaNex.Common
{
    public interface IOptAgeTypeDeleteHandler : IDeleteHandler<OptAgeTypeRow, DeleteRequest, DeleteResponse> {}

    public class OptAgeTypeDeleteHandler : DeleteRequestHandler<MyRow>, IOptAgeTypeDeleteHandler
    {
        public OptAgeTypeDeleteHandler(IRequestContext context) 
            : base(context)
        {
        }
    }
}
