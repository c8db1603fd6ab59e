/*
 * Serves list requests for Master_Host_Pamentmode rows with the stock Serenity list handler,
 * adding no filtering or sorting of its own. The constructor only passes the request context to
 * the base.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.MasterHostPamentmodeRow;

namespace TellaNex.Common
{
    public interface IMasterHostPamentmodeListHandler : IListHandler<MasterHostPamentmodeRow, ListRequest, ListResponse<MasterHostPamentmodeRow>> {}

    public class MasterHostPamentmodeListHandler : ListRequestHandler<MyRow>, IMasterHostPamentmodeListHandler
    {
        public MasterHostPamentmodeListHandler(IRequestContext context) 
            : base(context)
        {
        }
    }
}
