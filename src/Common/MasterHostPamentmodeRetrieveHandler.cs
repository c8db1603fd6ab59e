/*
 * Loads one Master_Host_Pamentmode row by id through the stock Serenity retrieve handler. Nothing
 * is overridden, so selecting the joined account fields and checking the read permission are left
 * to the base class.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.MasterHostPamentmodeRow;

namespace TellaNex.Common
{
    public interface IMasterHostPamentmodeRetrieveHandler : IRetrieveHandler<MasterHostPamentmodeRow, RetrieveRequest, RetrieveResponse<MasterHostPamentmodeRow>> {}

    public class MasterHostPamentmodeRetrieveHandler : RetrieveRequestHandler<MyRow>, IMasterHostPamentmodeRetrieveHandler
    {
        public MasterHostPamentmodeRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
