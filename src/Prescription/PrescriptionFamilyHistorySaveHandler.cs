/*
 * Inserts or updates a PrescriptionFamilyHistoryRow through Serenity's unchanged
 * SaveRequestHandler, so validation, permission checks and the database write all come from the
 * base class.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionFamilyHistoryRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionFamilyHistorySaveHandler : ISaveHandler<PrescriptionFamilyHistoryRow, SaveRequest<PrescriptionFamilyHistoryRow>, SaveResponse> {}

  public class PrescriptionFamilyHistorySaveHandler : SaveRequestHandler<MyRow>, IPrescriptionFamilyHistorySaveHandler
  {
    public PrescriptionFamilyHistorySaveHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
