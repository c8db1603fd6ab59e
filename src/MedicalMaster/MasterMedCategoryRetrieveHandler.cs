/*
 * Serves single-record reads of MasterMedCategoryRow through Serenity's RetrieveRequestHandler
 * with no overrides; the interface gives callers a typed dependency, and the constructor only
 * forwards the request context.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCategoryRetrieveHandler : IRetrieveHandler<MasterMedCategoryRow, RetrieveRequest, RetrieveResponse<MasterMedCategoryRow>> {}

public class MasterMedCategoryRetrieveHandler : RetrieveRequestHandler<MasterMedCategoryRow, RetrieveRequest, RetrieveResponse<MasterMedCategoryRow>>, IMasterMedCategoryRetrieveHandler
{
    public MasterMedCategoryRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
