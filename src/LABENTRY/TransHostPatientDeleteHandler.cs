/*
 * Deletes a patient row through the standard delete handler, which applies the row's delete
 * permission and identity key.
 */
namespace TellaNex.LABENTRY;

public interface ITransHostPatientDeleteHandler : IDeleteHandler<TransHostPatientRow, DeleteRequest, DeleteResponse> {}

public class TransHostPatientDeleteHandler : DeleteRequestHandler<TransHostPatientRow, DeleteRequest, DeleteResponse>, ITransHostPatientDeleteHandler
{
    public TransHostPatientDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
