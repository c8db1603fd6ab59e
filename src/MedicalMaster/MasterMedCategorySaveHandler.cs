/*
 * Handles inserts and updates of MasterMedCategoryRow through Serenity's SaveRequestHandler with
 * no added logic; the constructor just passes the request context to the base.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCategorySaveHandler : ISaveHandler<MasterMedCategoryRow, SaveRequest<MasterMedCategoryRow>, SaveResponse> {}

public class MasterMedCategorySaveHandler : SaveRequestHandler<MasterMedCategoryRow, SaveRequest<MasterMedCategoryRow>, SaveResponse>, IMasterMedCategorySaveHandler
{
    public MasterMedCategorySaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
