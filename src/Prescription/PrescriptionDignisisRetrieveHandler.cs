/*
 * Loads a single PrescriptionDignisisRow through Serenity's RetrieveRequestHandler. The class body
 * is empty, so all retrieval behavior comes from the base class. The interface gives callers a
 * narrower type to depend on.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.RetrieveRequest;
using MyResponse = Serenity.Services.RetrieveResponse<PrescriptionDignisisRow>;
using MyRow = PrescriptionDignisisRow;

public interface IPrescriptionDignisisRetrieveHandler : IRetrieveHandler<PrescriptionDignisisRow, RetrieveRequest, RetrieveResponse<PrescriptionDignisisRow>> {}

public class PrescriptionDignisisRetrieveHandler(IRequestContext context)
    : RetrieveRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionDignisisRetrieveHandler
{
}
