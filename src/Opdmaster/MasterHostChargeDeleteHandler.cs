/*
 * Deletes charge rows using Serenity's standard DeleteRequestHandler with no added logic. The
 * interface is the type that endpoints ask dependency injection for, so behaviour can be added
 * here without touching callers.
 */
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using MyRow = TellaNex.Opdmaster.MasterHostChargeRow;

namespace TellaNex.Opdmaster
{
    public interface IMasterHostChargeDeleteHandler : IDeleteHandler<MasterHostChargeRow, DeleteRequest, DeleteResponse> {}

    public class MasterHostChargeDeleteHandler : DeleteRequestHandler<MasterHostChargeRow, DeleteRequest, DeleteResponse>, IMasterHostChargeDeleteHandler
    {
        public MasterHostChargeDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
