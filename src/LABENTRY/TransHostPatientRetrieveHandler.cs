namespace TellaNex.LABENTRY;

/// <summary>
/// Loads one hosted patient row by Id using the stock Serenity retrieve flow.
/// </summary>
public class TransHostPatientRetrieveHandler : RetrieveRequestHandler<TransHostPatientRow, RetrieveRequest, RetrieveResponse<TransHostPatientRow>>, ITransHostPatientRetrieveHandler
{
    public TransHostPatientRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
