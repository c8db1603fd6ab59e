/*
 * Lists PrescriptionDignisisRow records through Serenity's ListRequestHandler with no overrides,
 * so paging, sorting and filtering all come from the base class. Callers can depend on the
 * interface instead of the class.
 */
namespace TellaNex.Prescription;

using MyRequest = Serenity.Services.ListRequest;
using MyResponse = Serenity.Services.ListResponse<PrescriptionDignisisRow>;
using MyRow = PrescriptionDignisisRow;

public interface IPrescriptionDignisisListHandler : IListHandler<PrescriptionDignisisRow, ListRequest, ListResponse<PrescriptionDignisisRow>> {}

public class PrescriptionDignisisListHandler(IRequestContext context)
    : ListRequestHandler<MyRow, MyRequest, MyResponse>(context), IPrescriptionDignisisListHandler
{
}
