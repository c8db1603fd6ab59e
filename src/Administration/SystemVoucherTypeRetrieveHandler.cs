/*
 * Loads a single SystemVoucherTypeRow by id through Serenity's default retrieve handler, and the
 * interface lets it be resolved by dependency injection; read access requires the View permission.
 */
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Administration.SystemVoucherTypeRow;

namespace TellaNex.Administration
{
    public interface ISystemVoucherTypeRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> { }

    public class SystemVoucherTypeRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>, ISystemVoucherTypeRetrieveHandler
    {
        public SystemVoucherTypeRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
