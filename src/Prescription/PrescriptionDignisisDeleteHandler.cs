/*
 * Deletes PrescriptionDignisisRow records by inheriting Serenity's DeleteRequestHandler unchanged.
 * The interface lets callers resolve the handler by its own type.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.DeleteRequest;
using MyResponse = Serenity.Services.DeleteResponse;
using MyRow = PrescriptionDignisisRow;

public interface IPrescriptionDignisisDeleteHandler : IDeleteHandler<PrescriptionDignisisRow, DeleteRequest, DeleteResponse> {}

public class PrescriptionDignisisDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionDignisisDeleteHandler
{
}
