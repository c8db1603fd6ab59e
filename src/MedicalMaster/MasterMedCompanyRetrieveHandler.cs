/*
 * Serves single-record reads of MasterMedCompanyRow through Serenity's RetrieveRequestHandler
 * unchanged; the interface is what callers depend on, and the constructor only passes on the
 * request context.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCompanyRetrieveHandler : IRetrieveHandler<MasterMedCompanyRow, RetrieveRequest, RetrieveResponse<MasterMedCompanyRow>> {}

public class MasterMedCompanyRetrieveHandler : RetrieveRequestHandler<MasterMedCompanyRow, RetrieveRequest, RetrieveResponse<MasterMedCompanyRow>>, IMasterMedCompanyRetrieveHandler
{
    public MasterMedCompanyRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
