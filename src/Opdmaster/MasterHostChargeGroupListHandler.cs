/*
 * Answers list requests for charge groups through Serenity's ListRequestHandler after it checks
 * the View permission. The base handler applies paging, sorting, filters and the ChargeGrpName
 * quick search, and it returns the rows with their joined account fields.
 */
namespace TellaNex.Opdmaster
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Data;
    using Serenity.Services;
    using Serenity.Reporting;
    using MyRow = MasterHostChargeGroupRow;

    public interface IMasterHostChargeGroupListHandler : IListHandler<MasterHostChargeGroupRow, ListRequest, ListResponse<MasterHostChargeGroupRow>> {}

    public class MasterHostChargeGroupListHandler : ListRequestHandler<MasterHostChargeGroupRow, ListRequest, ListResponse<MasterHostChargeGroupRow>>, IMasterHostChargeGroupListHandler
    {
        public MasterHostChargeGroupListHandler(IRequestContext context) : base(context) { }
    }
}
