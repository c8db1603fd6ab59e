/*
 * Creates or updates PrescriptionFamilyHistoryE1Row records through Serenity's SaveRequestHandler
 * unchanged. The base handler enforces the row's NotNull on PId, and writes are gated by the row's
 * ModifyPermission key.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.SaveRequest<PrescriptionFamilyHistoryE1Row>;
using MyResponse = Serenity.Services.SaveResponse;
using MyRow = PrescriptionFamilyHistoryE1Row;

public interface IPrescriptionFamilyHistoryE1SaveHandler : ISaveHandler<PrescriptionFamilyHistoryE1Row, SaveRequest<PrescriptionFamilyHistoryE1Row>, SaveResponse> {}

public class PrescriptionFamilyHistoryE1SaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionFamilyHistoryE1SaveHandler
{
}
