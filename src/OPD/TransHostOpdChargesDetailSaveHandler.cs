/*
 * Creates and updates charges detail rows through Serenity's default save pipeline; the class body
 * adds nothing, so all behavior comes from SaveRequestHandler.
 */
using Serenity.Services;

namespace TellaNex.OPD;

public interface ITransHostOpdChargesDetailSaveHandler : ISaveHandler<TransHostOpdChargesDetailRow, SaveRequest<TransHostOpdChargesDetailRow>, SaveResponse> { }

public class TransHostOpdChargesDetailSaveHandler(IRequestContext context) : SaveRequestHandler<TransHostOpdChargesDetailRow>(context), ITransHostOpdChargesDetailSaveHandler
{
}
