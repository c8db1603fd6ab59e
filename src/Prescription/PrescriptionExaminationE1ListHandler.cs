/*
 * Lists PrescriptionExaminationE1Row records through Serenity's ListRequestHandler unchanged.
 * Quick search matches PrescriptionExaminationName, the row's only QuickSearch field, and the
 * row's ReadPermission key gates access.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<PrescriptionExaminationE1Row>;
using MyRow = PrescriptionExaminationE1Row;

public interface IPrescriptionExaminationE1ListHandler : IListHandler<PrescriptionExaminationE1Row, ListRequest, ListResponse<PrescriptionExaminationE1Row>> {}

public class PrescriptionExaminationE1ListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionExaminationE1ListHandler
{
}
