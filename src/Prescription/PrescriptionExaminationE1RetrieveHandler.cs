/*
 * Fetches one PrescriptionExaminationE1Row by Id through Serenity's RetrieveRequestHandler with no
 * overrides. The row's ReadPermission key and column mapping decide what is returned, and the
 * interface supports resolving the handler by type.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.RetrieveRequest;
using MyResponse = Serenity.Services.RetrieveResponse<PrescriptionExaminationE1Row>;
using MyRow = PrescriptionExaminationE1Row;

public interface IPrescriptionExaminationE1RetrieveHandler : IRetrieveHandler<PrescriptionExaminationE1Row, RetrieveRequest, RetrieveResponse<PrescriptionExaminationE1Row>> {}

public class PrescriptionExaminationE1RetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionExaminationE1RetrieveHandler
{
}
