/*
 * Lists charge rows through Serenity's standard ListRequestHandler, which applies the request's
 * filtering, sorting, paging and quick search. The empty subclass exists so endpoints can obtain
 * it through the IMasterHostChargeListHandler interface.
 */
using Serenity.Data;
using Serenity.Data.Mapping;
using Serenity.Services;
using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<TellaNex.Opdmaster.MasterHostChargeRow>;
using MyRow = TellaNex.Opdmaster.MasterHostChargeRow;

namespace TellaNex.Opdmaster
{
    public interface IMasterHostChargeListHandler : IListHandler<MyRow, MyRequest, MyResponse> {}

    public class MasterHostChargeListHandler : ListRequestHandler<MyRow, MyRequest, MyResponse>, IMasterHostChargeListHandler
    {
        public MasterHostChargeListHandler(IRequestContext context)
            : base(context)
        {
        }
        
    }
}
