/*
 * Fetches one PrescriptionFamilyHistoryRow by id through Serenity's RetrieveRequestHandler and
 * adds nothing to it; callers depend on the interface, so dependency injection can resolve or
 * replace the handler.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionFamilyHistoryRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionFamilyHistoryRetrieveHandler : IRetrieveHandler<PrescriptionFamilyHistoryRow, RetrieveRequest, RetrieveResponse<PrescriptionFamilyHistoryRow>> {}

  public class PrescriptionFamilyHistoryRetrieveHandler : RetrieveRequestHandler<MyRow>, IPrescriptionFamilyHistoryRetrieveHandler
  {
    public PrescriptionFamilyHistoryRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
