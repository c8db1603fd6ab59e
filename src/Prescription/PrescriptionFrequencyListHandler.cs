/*
 * Lists PrescriptionFrequencyRow records with Serenity's unmodified ListRequestHandler, which
 * applies the row's View key and, when a search text is given, searches its QuickSearch columns Id
 * and FrequencyName.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionFrequencyRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionFrequencyListHandler : IListHandler<PrescriptionFrequencyRow, ListRequest, ListResponse<PrescriptionFrequencyRow>> {}

  public class PrescriptionFrequencyListHandler : ListRequestHandler<MyRow>, IPrescriptionFrequencyListHandler
  {
    public PrescriptionFrequencyListHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
