/*
 * Creates or updates PrescriptionFrequencyRow records through Serenity's unchanged
 * SaveRequestHandler; the base class checks the row's Create or Update key and rejects a save that
 * has no FrequencyName or Dose.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionFrequencyRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionFrequencySaveHandler : ISaveHandler<PrescriptionFrequencyRow, SaveRequest<PrescriptionFrequencyRow>, SaveResponse> {}

  public class PrescriptionFrequencySaveHandler : SaveRequestHandler<MyRow>, IPrescriptionFrequencySaveHandler
  {
    public PrescriptionFrequencySaveHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
