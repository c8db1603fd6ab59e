/*
 * Serves charges detail deletes with Serenity's default DeleteRequestHandler, exposed through an
 * interface so endpoints can inject it; the class adds no overrides.
 */
using Serenity.Services;

namespace TellaNex.OPD;

public interface ITransHostOpdChargesDetailDeleteHandler : IDeleteHandler<TransHostOpdChargesDetailRow, DeleteRequest, DeleteResponse> { }

public class TransHostOpdChargesDetailDeleteHandler(IRequestContext context) : DeleteRequestHandler<TransHostOpdChargesDetailRow>(context), ITransHostOpdChargesDetailDeleteHandler
{
}
