/*
 * Creates or updates PrescriptionExaminationE1Row records through Serenity's SaveRequestHandler
 * unchanged. The base handler enforces the row's NotNull on PId under the row's ModifyPermission
 * key.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.SaveRequest<PrescriptionExaminationE1Row>;
using MyResponse = Serenity.Services.SaveResponse;
using MyRow = PrescriptionExaminationE1Row;

public interface IPrescriptionExaminationE1SaveHandler : ISaveHandler<PrescriptionExaminationE1Row, SaveRequest<PrescriptionExaminationE1Row>, SaveResponse> {}

public class PrescriptionExaminationE1SaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionExaminationE1SaveHandler
{
}
