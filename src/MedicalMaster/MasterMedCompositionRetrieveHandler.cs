/*
 * Serves single-record reads of MasterMedCompositionRow through Serenity's RetrieveRequestHandler
 * with no changes; callers depend on the interface, and the constructor only passes the request
 * context on.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCompositionRetrieveHandler : IRetrieveHandler<MasterMedCompositionRow, RetrieveRequest, RetrieveResponse<MasterMedCompositionRow>> {}

public class MasterMedCompositionRetrieveHandler : RetrieveRequestHandler<MasterMedCompositionRow, RetrieveRequest, RetrieveResponse<MasterMedCompositionRow>>, IMasterMedCompositionRetrieveHandler
{
    public MasterMedCompositionRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
