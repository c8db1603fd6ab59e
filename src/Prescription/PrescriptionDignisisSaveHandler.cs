/*
 * Inserts or updates PrescriptionDignisisRow records through Serenity's SaveRequestHandler without
 * overrides, so save behavior is entirely the base class's. The interface lets callers resolve it
 * by type.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.SaveRequest<PrescriptionDignisisRow>;
using MyResponse = Serenity.Services.SaveResponse;
using MyRow = PrescriptionDignisisRow;

public interface IPrescriptionDignisisSaveHandler : ISaveHandler<PrescriptionDignisisRow, SaveRequest<PrescriptionDignisisRow>, SaveResponse> {}

public class PrescriptionDignisisSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionDignisisSaveHandler
{
}
