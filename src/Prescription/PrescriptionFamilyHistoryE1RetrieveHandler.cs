/*
 * Fetches one PrescriptionFamilyHistoryE1Row by Id through Serenity's RetrieveRequestHandler with
 * no overrides. The row's ReadPermission key and column mapping decide what is returned, and the
 * interface supports resolving the handler by type.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.RetrieveRequest;
using MyResponse = Serenity.Services.RetrieveResponse<PrescriptionFamilyHistoryE1Row>;
using MyRow = PrescriptionFamilyHistoryE1Row;

public interface IPrescriptionFamilyHistoryE1RetrieveHandler : IRetrieveHandler<PrescriptionFamilyHistoryE1Row, RetrieveRequest, RetrieveResponse<PrescriptionFamilyHistoryE1Row>> {}

public class PrescriptionFamilyHistoryE1RetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionFamilyHistoryE1RetrieveHandler
{
}
