/*
 * Handles inserts and updates of MasterMedCompanyRow through Serenity's SaveRequestHandler with no
 * added logic; the constructor just hands the request context to the base.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCompanySaveHandler : ISaveHandler<MasterMedCompanyRow, SaveRequest<MasterMedCompanyRow>, SaveResponse> {}

public class MasterMedCompanySaveHandler : SaveRequestHandler<MasterMedCompanyRow, SaveRequest<MasterMedCompanyRow>, SaveResponse>, IMasterMedCompanySaveHandler
{
    public MasterMedCompanySaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
