/*
 * Inserts or updates MasterMedGroup rows via Serenity's base save handler, which checks the row's
 * Create or Update permission.
 */
using Serenity.Extensions;

namespace TellaNex.MedicalMaster;

public interface IMasterMedGroupSaveHandler : ISaveHandler<MasterMedGroupRow, SaveRequest<MasterMedGroupRow>, SaveResponse> {}

public class MasterMedGroupSaveHandler(IRequestContext context)
    : SaveRequestHandler<MasterMedGroupRow, SaveRequest<MasterMedGroupRow>, SaveResponse>(context), IMasterMedGroupSaveHandler;
