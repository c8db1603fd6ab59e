/*
 * Deletes MasterMedCategory rows through Serenity's standard delete pipeline. The interface lets
 * callers resolve the handler by type, and the class adds no custom behavior.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster
{
    public interface IMasterMedCategoryDeleteHandler : IDeleteHandler<MasterMedCategoryRow, DeleteRequest, DeleteResponse> { }

    public class MasterMedCategoryDeleteHandler : DeleteRequestHandler<MasterMedCategoryRow, DeleteRequest, DeleteResponse>, IMasterMedCategoryDeleteHandler
    {
        public MasterMedCategoryDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
