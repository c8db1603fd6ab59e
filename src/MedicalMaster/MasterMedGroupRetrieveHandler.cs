/*
 * Fetches one MasterMedGroup row using Serenity's base retrieve handler unchanged, and the row's
 * View permission controls who may read it.
 */
using Serenity.Extensions;

namespace TellaNex.MedicalMaster;

public interface IMasterMedGroupRetrieveHandler : IRetrieveHandler<MasterMedGroupRow, RetrieveRequest, RetrieveResponse<MasterMedGroupRow>> {}

public class MasterMedGroupRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MasterMedGroupRow, RetrieveRequest, RetrieveResponse<MasterMedGroupRow>>(context), IMasterMedGroupRetrieveHandler;
