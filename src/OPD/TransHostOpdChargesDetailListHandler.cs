/*
 * Provides the default Serenity list query for charges detail rows behind an injectable interface;
 * filtering, sorting and paging all come from the base handler.
 */
using Serenity.Services;

namespace TellaNex.OPD;

public interface ITransHostOpdChargesDetailListHandler : IListHandler<TransHostOpdChargesDetailRow, ListRequest, ListResponse<TransHostOpdChargesDetailRow>> { }

public class TransHostOpdChargesDetailListHandler(IRequestContext context) : ListRequestHandler<TransHostOpdChargesDetailRow>(context), ITransHostOpdChargesDetailListHandler
{
}
