/*
 * Loads one patient row by its identity key through the standard retrieve handler, subject to the
 * row's read permission.
 */
namespace TellaNex.LABENTRY;

public interface ITransHostPatientRetrieveHandler : IRetrieveHandler<TransHostPatientRow, RetrieveRequest, RetrieveResponse<TransHostPatientRow>> {}

public class TransHostPatientRetrieveHandler : RetrieveRequestHandler<TransHostPatientRow, RetrieveRequest, RetrieveResponse<TransHostPatientRow>>, ITransHostPatientRetrieveHandler
{
    public TransHostPatientRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
