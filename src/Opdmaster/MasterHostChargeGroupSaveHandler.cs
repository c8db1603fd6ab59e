/*
 * Creates and updates charge groups through Serenity's SaveRequestHandler, which checks the Create
 * or Update permission, applies the row's NotNull and Size rules and then writes the table
 * columns.
 */
namespace TellaNex.Opdmaster
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Services;
    using MyRow = MasterHostChargeGroupRow;

    public interface IMasterHostChargeGroupSaveHandler : ISaveHandler<MasterHostChargeGroupRow, SaveRequest<MasterHostChargeGroupRow>, SaveResponse> {}

    public class MasterHostChargeGroupSaveHandler : SaveRequestHandler<MasterHostChargeGroupRow, SaveRequest<MasterHostChargeGroupRow>, SaveResponse>, IMasterHostChargeGroupSaveHandler
    {
        public MasterHostChargeGroupSaveHandler(IRequestContext context) : base(context) { }
    }
}
