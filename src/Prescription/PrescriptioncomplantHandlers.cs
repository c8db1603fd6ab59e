/*
 * Gives the complaint master, PrescriptioncomplantRow, one interface and one handler class for
 * each of save, delete, retrieve and list. Each class is the generic Serenity request handler
 * closed over this row, with no member of its own. Behaviour therefore follows from the base
 * classes together with the row's table, permission and lookup attributes. Code can ask for the
 * interface of an operation rather than naming the class.
 */
namespace TellaNex.Prescription;

public interface IPrescriptioncomplantSaveHandler : ISaveHandler<PrescriptioncomplantRow, SaveRequest<PrescriptioncomplantRow>, SaveResponse> {}

public interface IPrescriptioncomplantDeleteHandler : IDeleteHandler<PrescriptioncomplantRow, DeleteRequest, DeleteResponse> {}

public interface IPrescriptioncomplantRetrieveHandler : IRetrieveHandler<PrescriptioncomplantRow, RetrieveRequest, RetrieveResponse<PrescriptioncomplantRow>> {}

public interface IPrescriptioncomplantListHandler : IListHandler<PrescriptioncomplantRow, ListRequest, ListResponse<PrescriptioncomplantRow>> {}

/// <summary>
/// The stock handlers for the complaint master; a delete only marks the row (IsActive -1).
/// </summary>
public class PrescriptioncomplantSaveHandler : SaveRequestHandler<PrescriptioncomplantRow, SaveRequest<PrescriptioncomplantRow>, SaveResponse>, IPrescriptioncomplantSaveHandler
{
    /// <summary>
    /// Forwards the request context, which carries the current request's user and services, to the
    /// base handler; overrides for saving complaints belong in this class.
    /// </summary>
    public PrescriptioncomplantSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class PrescriptioncomplantDeleteHandler : DeleteRequestHandler<PrescriptioncomplantRow, DeleteRequest, DeleteResponse>, IPrescriptioncomplantDeleteHandler
{
    public PrescriptioncomplantDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class PrescriptioncomplantRetrieveHandler : RetrieveRequestHandler<PrescriptioncomplantRow, RetrieveRequest, RetrieveResponse<PrescriptioncomplantRow>>, IPrescriptioncomplantRetrieveHandler
{
    public PrescriptioncomplantRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class PrescriptioncomplantListHandler : ListRequestHandler<PrescriptioncomplantRow, ListRequest, ListResponse<PrescriptioncomplantRow>>, IPrescriptioncomplantListHandler
{
    public PrescriptioncomplantListHandler(IRequestContext context)
            : base(context)
    {
    }
}
