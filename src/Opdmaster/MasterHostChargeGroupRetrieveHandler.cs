/*
 * Loads one charge group by its ChargeGrpCode through Serenity's RetrieveRequestHandler, joined
 * account fields included, once the View permission check passes. The class only forwards its
 * context and adds nothing else.
 */
namespace TellaNex.Opdmaster
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Services;
    using MyRow = MasterHostChargeGroupRow;

    public interface IMasterHostChargeGroupRetrieveHandler : IRetrieveHandler<MasterHostChargeGroupRow, RetrieveRequest, RetrieveResponse<MasterHostChargeGroupRow>> {}

    public class MasterHostChargeGroupRetrieveHandler : RetrieveRequestHandler<MasterHostChargeGroupRow, RetrieveRequest, RetrieveResponse<MasterHostChargeGroupRow>>, IMasterHostChargeGroupRetrieveHandler
    {
        public MasterHostChargeGroupRetrieveHandler(IRequestContext context) : base(context) { }
    }
}
