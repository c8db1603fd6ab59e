/*
 * Fetches one PrescriptionMedAdviceRow by id with Serenity's unmodified RetrieveRequestHandler,
 * which requires the same Prescription:PrescriptionMedAdvice key that the row also uses for
 * writes.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionMedAdviceRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionMedAdviceRetrieveHandler : IRetrieveHandler<PrescriptionMedAdviceRow, RetrieveRequest, RetrieveResponse<PrescriptionMedAdviceRow>> {}

  public class PrescriptionMedAdviceRetrieveHandler : RetrieveRequestHandler<MyRow>, IPrescriptionMedAdviceRetrieveHandler
  {
    public PrescriptionMedAdviceRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
