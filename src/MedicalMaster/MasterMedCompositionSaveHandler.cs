/*
 * Handles inserts and updates of MasterMedCompositionRow through Serenity's SaveRequestHandler
 * with no added logic; the constructor just passes the request context to the base class.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCompositionSaveHandler : ISaveHandler<MasterMedCompositionRow, SaveRequest<MasterMedCompositionRow>, SaveResponse> {}

public class MasterMedCompositionSaveHandler : SaveRequestHandler<MasterMedCompositionRow, SaveRequest<MasterMedCompositionRow>, SaveResponse>, IMasterMedCompositionSaveHandler
{
    public MasterMedCompositionSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
