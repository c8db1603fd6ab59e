/*
 * Deletes MasterMedCompanyRow records by key using Serenity's DeleteRequestHandler as is, behind
 * an interface; the constructor only forwards the request context.
 */
using Serenity.Services;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCompanyDeleteHandler : IDeleteHandler<MasterMedCompanyRow, DeleteRequest, DeleteResponse> {}

public class MasterMedCompanyDeleteHandler : DeleteRequestHandler<MasterMedCompanyRow, DeleteRequest, DeleteResponse>, IMasterMedCompanyDeleteHandler
{
    public MasterMedCompanyDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
