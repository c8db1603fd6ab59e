/*
 * Lists MasterMedCategory rows with Serenity's stock list handling. Paging, sorting, filtering and
 * quick search come from the base class and from the row's attributes.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster
{
    public interface IMasterMedCategoryListHandler : IListHandler<MasterMedCategoryRow, ListRequest, ListResponse<MasterMedCategoryRow>> { }

    public class MasterMedCategoryListHandler : ListRequestHandler<MasterMedCategoryRow, ListRequest, ListResponse<MasterMedCategoryRow>>, IMasterMedCategoryListHandler
    {
        public MasterMedCategoryListHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
