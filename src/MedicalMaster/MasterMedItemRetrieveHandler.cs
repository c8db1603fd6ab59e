/*
 * Declares the item retrieve-handler interface and fulfils it with Serenity's standard retrieve
 * handler, which loads one item per request. Only the request context is passed on.
 */
#nullable enable
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedItemRetrieveHandler : IRetrieveHandler<MasterMedItemRow, RetrieveRequest, RetrieveResponse<MasterMedItemRow>> {}

public class MasterMedItemRetrieveHandler : RetrieveRequestHandler<MasterMedItemRow, RetrieveRequest, RetrieveResponse<MasterMedItemRow>>, IMasterMedItemRetrieveHandler
{
    public MasterMedItemRetrieveHandler(IRequestContext context) : base(context)
    {
    }
}
