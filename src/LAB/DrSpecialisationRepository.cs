/*
 * Provides the delete handler for DrSpecialisation rows. It adds no behaviour to the framework's
 * generic delete handler beyond its own interface type.
 */
using MyRow = TellaNex.LAB.DrSpecialisationRow;

namespace TellaNex.LAB;

public interface IDrSpecialisationDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> { }
public class DrSpecialisationDeleteHandler : DeleteRequestHandler<MyRow>, IDrSpecialisationDeleteHandler
{
    public DrSpecialisationDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
