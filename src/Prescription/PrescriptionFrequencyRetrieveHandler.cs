/*
 * Loads one PrescriptionFrequencyRow by id through Serenity's RetrieveRequestHandler with no added
 * logic; the base class makes reading require the row's Prescription:PrescriptionFrequency:View
 * key.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionFrequencyRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionFrequencyRetrieveHandler : IRetrieveHandler<PrescriptionFrequencyRow, RetrieveRequest, RetrieveResponse<PrescriptionFrequencyRow>> {}

  public class PrescriptionFrequencyRetrieveHandler : RetrieveRequestHandler<MyRow>, IPrescriptionFrequencyRetrieveHandler
  {
    public PrescriptionFrequencyRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
