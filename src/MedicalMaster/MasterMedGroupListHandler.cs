using Serenity.Extensions;

namespace TellaNex.MedicalMaster;

/// <summary>
/// Paging, sorting and QuickSearch over Id and GroupName come from the base handler.
/// </summary>
public class MasterMedGroupListHandler(IRequestContext context)
    : ListRequestHandler<MasterMedGroupRow, ListRequest, ListResponse<MasterMedGroupRow>>(context), IMasterMedGroupListHandler;
