/*
 * Lists GeneralOptionyn rows through Serenity's ListRequestHandler with no added filtering or
 * sorting; the interface pins the request and ListResponse types to this row.
 */
namespace TellaNex.Common;

using MyRow = GeneralOptionynRow;
using global::Serenity.Services;

public interface IGeneralOptionynListHandler : IListHandler<GeneralOptionynRow, ListRequest, ListResponse<GeneralOptionynRow>> {}

public class GeneralOptionynListHandler : ListRequestHandler<MyRow>, IGeneralOptionynListHandler
{
    public GeneralOptionynListHandler(IRequestContext context)
            : base(context)
    {
    }
}
