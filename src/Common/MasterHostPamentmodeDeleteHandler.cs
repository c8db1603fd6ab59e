/*
 * Serves delete requests for Master_Host_Pamentmode rows by inheriting the generic Serenity delete
 * handler unchanged. The interface pins its row, request and response types, and the constructor
 * only forwards the request context.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Common.MasterHostPamentmodeRow;

namespace TellaNex.Common
{
    public interface IMasterHostPamentmodeDeleteHandler : IDeleteHandler<MasterHostPamentmodeRow, DeleteRequest, DeleteResponse> {}

    public class MasterHostPamentmodeDeleteHandler : DeleteRequestHandler<MyRow>, IMasterHostPamentmodeDeleteHandler
    {
        public MasterHostPamentmodeDeleteHandler(IRequestContext context) 
            : base(context)
        {
        }
    }
}
