/*
 * Declares the item list-handler interface and backs it with Serenity's standard list handler, so
 * queries use that handler's default filtering, sorting and paging.
 */
#nullable enable
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedItemListHandler : IListHandler<MasterMedItemRow, ListRequest, ListResponse<MasterMedItemRow>> {}

public class MasterMedItemListHandler : ListRequestHandler<MasterMedItemRow, ListRequest, ListResponse<MasterMedItemRow>>, IMasterMedItemListHandler
{
    public MasterMedItemListHandler(IRequestContext context) : base(context)
    {
    }
}
