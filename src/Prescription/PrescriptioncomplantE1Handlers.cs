/*
 * Binds the four standard request operations (save, delete, retrieve and list) to
 * PrescriptioncomplantE1Row. Each interface fixes the row, request and response types of one
 * Serenity handler contract. Each class implements one of them by inheriting the matching generic
 * Serenity request handler and adds nothing of its own. Permission checks, SQL building and the
 * shape of each response therefore come from the base classes and the row's attributes. The
 * classes need only the request context handed to their constructors.
 */
namespace TellaNex.Prescription;

public interface IPrescriptioncomplantE1SaveHandler : ISaveHandler<PrescriptioncomplantE1Row, SaveRequest<PrescriptioncomplantE1Row>, SaveResponse> {}

public interface IPrescriptioncomplantE1DeleteHandler : IDeleteHandler<PrescriptioncomplantE1Row, DeleteRequest, DeleteResponse> {}

public interface IPrescriptioncomplantE1RetrieveHandler : IRetrieveHandler<PrescriptioncomplantE1Row, RetrieveRequest, RetrieveResponse<PrescriptioncomplantE1Row>> {}

public interface IPrescriptioncomplantE1ListHandler : IListHandler<PrescriptioncomplantE1Row, ListRequest, ListResponse<PrescriptioncomplantE1Row>> {}

/// <summary>
/// The stock handlers for the complaint links of the prescriptions; a delete only marks the row (IsActive -1).
/// </summary>
public class PrescriptioncomplantE1SaveHandler : SaveRequestHandler<PrescriptioncomplantE1Row, SaveRequest<PrescriptioncomplantE1Row>, SaveResponse>, IPrescriptioncomplantE1SaveHandler
{
    /// <summary>
    /// Only forwards the request context to the base handler; to change how a link row is saved,
    /// override the base handler's steps in this class.
    /// </summary>
    public PrescriptioncomplantE1SaveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class PrescriptioncomplantE1DeleteHandler : DeleteRequestHandler<PrescriptioncomplantE1Row, DeleteRequest, DeleteResponse>, IPrescriptioncomplantE1DeleteHandler
{
    public PrescriptioncomplantE1DeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class PrescriptioncomplantE1RetrieveHandler : RetrieveRequestHandler<PrescriptioncomplantE1Row, RetrieveRequest, RetrieveResponse<PrescriptioncomplantE1Row>>, IPrescriptioncomplantE1RetrieveHandler
{
    public PrescriptioncomplantE1RetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class PrescriptioncomplantE1ListHandler : ListRequestHandler<PrescriptioncomplantE1Row, ListRequest, ListResponse<PrescriptioncomplantE1Row>>, IPrescriptioncomplantE1ListHandler
{
    public PrescriptioncomplantE1ListHandler(IRequestContext context)
            : base(context)
    {
    }
}
