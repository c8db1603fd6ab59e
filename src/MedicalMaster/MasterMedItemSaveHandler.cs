/*
 * Declares the item save-handler interface and implements it with Serenity's standard save
 * handler, which handles both insert and update, with no overrides.
 */
#nullable enable
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedItemSaveHandler : ISaveHandler<MasterMedItemRow, SaveRequest<MasterMedItemRow>, SaveResponse> {}

public class MasterMedItemSaveHandler : SaveRequestHandler<MasterMedItemRow, SaveRequest<MasterMedItemRow>, SaveResponse>, IMasterMedItemSaveHandler
{
    public MasterMedItemSaveHandler(IRequestContext context) : base(context)
    {
    }
}
