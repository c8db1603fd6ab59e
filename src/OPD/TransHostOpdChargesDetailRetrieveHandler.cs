/*
 * Loads a single charges detail row with Serenity's default retrieve logic, behind an interface so
 * it can be resolved from dependency injection.
 */
using Serenity.Services;

namespace TellaNex.OPD;

public interface ITransHostOpdChargesDetailRetrieveHandler : IRetrieveHandler<TransHostOpdChargesDetailRow, RetrieveRequest, RetrieveResponse<TransHostOpdChargesDetailRow>> { }

public class TransHostOpdChargesDetailRetrieveHandler(IRequestContext context) : RetrieveRequestHandler<TransHostOpdChargesDetailRow>(context), ITransHostOpdChargesDetailRetrieveHandler
{
}
