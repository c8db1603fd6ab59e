/*
 * Creates or updates PrescriptionMedAdviceRow records through Serenity's SaveRequestHandler with
 * no overrides; the base class enforces the NotNull columns, including the hidden Pid and
 * CompositionCode, and checks the single modify key.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionMedAdviceRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionMedAdviceSaveHandler : ISaveHandler<PrescriptionMedAdviceRow, SaveRequest<PrescriptionMedAdviceRow>, SaveResponse> {}

  public class PrescriptionMedAdviceSaveHandler : SaveRequestHandler<MyRow>, IPrescriptionMedAdviceSaveHandler
  {
    public PrescriptionMedAdviceSaveHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
