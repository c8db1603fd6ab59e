/*
 * Deletes a PrescriptionMedAdviceRow by id through Serenity's unchanged DeleteRequestHandler; the
 * base class checks the row's ModifyPermission, the single key Prescription:PrescriptionMedAdvice.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionMedAdviceRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionMedAdviceDeleteHandler : IDeleteHandler<PrescriptionMedAdviceRow, DeleteRequest, DeleteResponse> {}

  public class PrescriptionMedAdviceDeleteHandler : DeleteRequestHandler<MyRow>, IPrescriptionMedAdviceDeleteHandler
  {
    public PrescriptionMedAdviceDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
