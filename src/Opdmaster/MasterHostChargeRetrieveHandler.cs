/*
 * Fetches one charge row by id through Serenity's standard RetrieveRequestHandler. The interface
 * spells out in full the same request and response types that the MyRequest and MyResponse aliases
 * name on the class, so the two declarations agree.
 */
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using MyRequest = Serenity.Services.RetrieveRequest;
using MyResponse = Serenity.Services.RetrieveResponse<TellaNex.Opdmaster.MasterHostChargeRow>;
using MyRow = TellaNex.Opdmaster.MasterHostChargeRow;

namespace TellaNex.Opdmaster
{
    public interface IMasterHostChargeRetrieveHandler : IRetrieveHandler<MasterHostChargeRow, RetrieveRequest, RetrieveResponse<MasterHostChargeRow>> { }

    public class MasterHostChargeRetrieveHandler : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>, IMasterHostChargeRetrieveHandler
    {
        public MasterHostChargeRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
