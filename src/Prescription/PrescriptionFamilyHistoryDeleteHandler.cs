/*
 * Deletes PrescriptionFamilyHistoryRow records using Serenity's DeleteRequestHandler as is. The
 * row's ModifyPermission key decides who may delete, and the interface allows resolving the
 * handler by type.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.DeleteRequest;
using MyResponse = Serenity.Services.DeleteResponse;
using MyRow = PrescriptionFamilyHistoryRow;

public interface IPrescriptionFamilyHistoryDeleteHandler : IDeleteHandler<PrescriptionFamilyHistoryRow, DeleteRequest, DeleteResponse> {}

public class PrescriptionFamilyHistoryDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionFamilyHistoryDeleteHandler
{
}
