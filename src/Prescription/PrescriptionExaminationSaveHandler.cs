/*
 * Creates or updates PrescriptionExaminationRow records through Serenity's SaveRequestHandler with
 * no overrides. Writes are gated by the row's ModifyPermission key, and callers can depend on the
 * interface.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.SaveRequest<PrescriptionExaminationRow>;
using MyResponse = Serenity.Services.SaveResponse;
using MyRow = PrescriptionExaminationRow;

public interface IPrescriptionExaminationSaveHandler : ISaveHandler<PrescriptionExaminationRow, SaveRequest<PrescriptionExaminationRow>, SaveResponse> {}

public class PrescriptionExaminationSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionExaminationSaveHandler
{
}
