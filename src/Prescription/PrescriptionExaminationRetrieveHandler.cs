/*
 * Retrieves one PrescriptionExaminationRow by Id through Serenity's RetrieveRequestHandler
 * unchanged. The row's ReadPermission key gates the call, and the interface lets callers resolve
 * the handler by type rather than by class.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.RetrieveRequest;
using MyResponse = Serenity.Services.RetrieveResponse<PrescriptionExaminationRow>;
using MyRow = PrescriptionExaminationRow;

public interface IPrescriptionExaminationRetrieveHandler : IRetrieveHandler<PrescriptionExaminationRow, RetrieveRequest, RetrieveResponse<PrescriptionExaminationRow>> {}

public class PrescriptionExaminationRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionExaminationRetrieveHandler
{
}
