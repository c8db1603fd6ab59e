/*
 * Deletes MasterMedCompositionRow records by key using Serenity's DeleteRequestHandler unchanged,
 * behind an interface; the constructor only forwards the request context.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCompositionDeleteHandler : IDeleteHandler<MasterMedCompositionRow, DeleteRequest, DeleteResponse> {}

public class MasterMedCompositionDeleteHandler : DeleteRequestHandler<MasterMedCompositionRow, DeleteRequest, DeleteResponse>, IMasterMedCompositionDeleteHandler
{
    public MasterMedCompositionDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
