/*
 * Lists PrescriptionFamilyHistoryRow records through Serenity's ListRequestHandler with no
 * overrides, so paging, sorting, filtering and permission checks all come from the base class; the
 * interface lets dependency injection resolve it.
 */
using Serenity.Abstractions;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.Prescription.PrescriptionFamilyHistoryRow;

namespace TellaNex.Prescription
{
  public interface IPrescriptionFamilyHistoryListHandler : IListHandler<PrescriptionFamilyHistoryRow, ListRequest, ListResponse<PrescriptionFamilyHistoryRow>> {}

  public class PrescriptionFamilyHistoryListHandler : ListRequestHandler<MyRow>, IPrescriptionFamilyHistoryListHandler
  {
    public PrescriptionFamilyHistoryListHandler(IRequestContext context)
            : base(context)
    {
    }
  }
}
