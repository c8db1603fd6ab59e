/*
 * Deletes PrescriptionExaminationE1Row records using Serenity's DeleteRequestHandler without
 * changes. The row's ModifyPermission key decides who may delete, and callers can depend on the
 * interface.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.DeleteRequest;
using MyResponse = Serenity.Services.DeleteResponse;
using MyRow = PrescriptionExaminationE1Row;

public interface IPrescriptionExaminationE1DeleteHandler : IDeleteHandler<PrescriptionExaminationE1Row, DeleteRequest, DeleteResponse> {}

public class PrescriptionExaminationE1DeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionExaminationE1DeleteHandler
{
}
