using Serenity.Services;

namespace TellaNex.OPD;

/// <summary>
/// The base handler handles both create and update, with no extra validation here.
/// </summary>
public class TransHostOpdChargesDetailSaveHandler(IRequestContext context) : SaveRequestHandler<TransHostOpdChargesDetailRow>(context), ITransHostOpdChargesDetailSaveHandler
{
}
