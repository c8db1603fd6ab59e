/*
 * Deletes PrescriptionExaminationRow records using Serenity's DeleteRequestHandler as is. The
 * row's ModifyPermission key decides who may delete, and the interface allows resolving the
 * handler by type.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.DeleteRequest;
using MyResponse = Serenity.Services.DeleteResponse;
using MyRow = PrescriptionExaminationRow;

public interface IPrescriptionExaminationDeleteHandler : IDeleteHandler<PrescriptionExaminationRow, DeleteRequest, DeleteResponse> {}

public class PrescriptionExaminationDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionExaminationDeleteHandler
{
}
