/*
 * Lists PrescriptionExaminationRow records through Serenity's ListRequestHandler with no
 * overrides. Quick search matches PrescriptionExaminationName, and access is gated by the row's
 * ReadPermission key.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<PrescriptionExaminationRow>;
using MyRow = PrescriptionExaminationRow;

public interface IPrescriptionExaminationListHandler : IListHandler<PrescriptionExaminationRow, ListRequest, ListResponse<PrescriptionExaminationRow>> {}

public class PrescriptionExaminationListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionExaminationListHandler
{
}
