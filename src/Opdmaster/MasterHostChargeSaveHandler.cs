/*
 * Inserts and updates charge rows through Serenity's standard SaveRequestHandler. The interface
 * lets endpoints receive it through dependency injection, and the row's NotNull and size
 * attributes drive validation.
 */
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using MyRow = TellaNex.Opdmaster.MasterHostChargeRow;

namespace TellaNex.Opdmaster
{
    public interface IMasterHostChargeSaveHandler : ISaveHandler<MasterHostChargeRow, SaveRequest<MasterHostChargeRow>, SaveResponse> {}

    public class MasterHostChargeSaveHandler : SaveRequestHandler<MasterHostChargeRow, SaveRequest<MasterHostChargeRow>, SaveResponse>, IMasterHostChargeSaveHandler
    {
        public MasterHostChargeSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
