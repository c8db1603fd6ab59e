/*
 * Lists PrescriptionMedAdviceRow records through Serenity's ListRequestHandler with no overrides;
 * reading needs Prescription:PrescriptionMedAdvice, and quick search looks only in the Medicine
 * column.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionMedAdviceRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionMedAdviceListHandler : IListHandler<PrescriptionMedAdviceRow, ListRequest, ListResponse<PrescriptionMedAdviceRow>> {}

  public class PrescriptionMedAdviceListHandler : ListRequestHandler<MyRow>, IPrescriptionMedAdviceListHandler
  {
    public PrescriptionMedAdviceListHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
