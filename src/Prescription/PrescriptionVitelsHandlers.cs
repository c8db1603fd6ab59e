/*
 * Declares the four CRUD service contracts for the vitals row and implements each one by
 * inheriting the matching generic request handler. Save, delete, retrieve and list therefore run
 * the base pipeline unchanged. Each interface only fixes the row, request and response types, and
 * each class only passes the request context to its base.
 */
namespace TellaNex.Prescription;

/// <summary>
/// Marker interface that lets callers depend on the vitals save handler by its own type rather than
/// by the generic save interface.
/// </summary>
public interface IPrescriptionVitelsSaveHandler : ISaveHandler<PrescriptionVitelsRow, SaveRequest<PrescriptionVitelsRow>, SaveResponse>
{
}

public interface IPrescriptionVitelsDeleteHandler : IDeleteHandler<PrescriptionVitelsRow, DeleteRequest, DeleteResponse>
{
}

public interface IPrescriptionVitelsRetrieveHandler : IRetrieveHandler<PrescriptionVitelsRow, RetrieveRequest, RetrieveResponse<PrescriptionVitelsRow>>
{
}

public interface IPrescriptionVitelsListHandler : IListHandler<PrescriptionVitelsRow, ListRequest, ListResponse<PrescriptionVitelsRow>>
{
}

public class PrescriptionVitelsSaveHandler : SaveRequestHandler<PrescriptionVitelsRow, SaveRequest<PrescriptionVitelsRow>, SaveResponse>, IPrescriptionVitelsSaveHandler
{
    /// <summary>
    /// Holds no state of its own; the request context goes straight to the base handler.
    /// </summary>
    public PrescriptionVitelsSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class PrescriptionVitelsDeleteHandler : DeleteRequestHandler<PrescriptionVitelsRow, DeleteRequest, DeleteResponse>, IPrescriptionVitelsDeleteHandler
{
    public PrescriptionVitelsDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class PrescriptionVitelsRetrieveHandler : RetrieveRequestHandler<PrescriptionVitelsRow, RetrieveRequest, RetrieveResponse<PrescriptionVitelsRow>>, IPrescriptionVitelsRetrieveHandler
{
    public PrescriptionVitelsRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}

public class PrescriptionVitelsListHandler : ListRequestHandler<PrescriptionVitelsRow, ListRequest, ListResponse<PrescriptionVitelsRow>>, IPrescriptionVitelsListHandler
{
    public PrescriptionVitelsListHandler(IRequestContext context)
            : base(context)
    {
    }
}
