/*
 * Deletes a PrescriptionFrequencyRow by id through Serenity's DeleteRequestHandler without
 * overrides, so the base class checks the row's DeletePermission key,
 * Prescription:PrescriptionFrequency:Delete.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionFrequencyRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionFrequencyDeleteHandler : IDeleteHandler<PrescriptionFrequencyRow, DeleteRequest, DeleteResponse> {}

  public class PrescriptionFrequencyDeleteHandler : DeleteRequestHandler<MyRow>, IPrescriptionFrequencyDeleteHandler
  {
    public PrescriptionFrequencyDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
