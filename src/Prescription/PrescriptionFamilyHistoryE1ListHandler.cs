/*
 * Lists PrescriptionFamilyHistoryE1Row records through Serenity's ListRequestHandler unchanged.
 * Quick search matches PrescriptionFamilyHistoryName, the row's only QuickSearch field, and access
 * is gated by the row's ReadPermission key.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<PrescriptionFamilyHistoryE1Row>;
using MyRow = PrescriptionFamilyHistoryE1Row;

public interface IPrescriptionFamilyHistoryE1ListHandler : IListHandler<PrescriptionFamilyHistoryE1Row, ListRequest, ListResponse<PrescriptionFamilyHistoryE1Row>> {}

public class PrescriptionFamilyHistoryE1ListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionFamilyHistoryE1ListHandler
{
}
