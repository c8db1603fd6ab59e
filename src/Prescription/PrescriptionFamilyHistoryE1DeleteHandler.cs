/*
 * Deletes PrescriptionFamilyHistoryE1Row records using Serenity's DeleteRequestHandler without
 * changes. The row's ModifyPermission key decides who may delete, and callers can depend on the
 * interface.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.DeleteRequest;
using MyResponse = Serenity.Services.DeleteResponse;
using MyRow = PrescriptionFamilyHistoryE1Row;

public interface IPrescriptionFamilyHistoryE1DeleteHandler : IDeleteHandler<PrescriptionFamilyHistoryE1Row, DeleteRequest, DeleteResponse> {}

public class PrescriptionFamilyHistoryE1DeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionFamilyHistoryE1DeleteHandler
{
}
