/*
 * Declares one interface per CRUD operation on Widal test detail rows, and one handler class
 * implementing each on top of the matching Serenity base handler. MyRow aliases
 * TransHostTestResultWidalTestDetailRow, so every generic argument refers to that row type. None
 * of the classes override anything; each only passes its request context to the base constructor.
 * Save, delete, retrieve and list therefore run entirely on the base behaviour.
 */
using TellaNex.Administration;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.TestResult.TransHostTestResultWidalTestDetailRow;

namespace TellaNex.TestResult
{
    /// <summary>
    /// Separate interfaces let callers depend on a single operation rather than on the concrete
    /// handler class.
    /// </summary>
    public interface ITransHostTestResultWidalTestDetailSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> {}
    public interface ITransHostTestResultWidalTestDetailDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> {}
    public interface ITransHostTestResultWidalTestDetailRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> {}
    public interface ITransHostTestResultWidalTestDetailListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> {}

    /// <summary>
    /// Row-specific save rules would be added as overrides here; as written, saves follow
    /// SaveRequestHandler unchanged.
    /// </summary>
    public class TransHostTestResultWidalTestDetailSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>
        , ITransHostTestResultWidalTestDetailSaveHandler
    {
        public TransHostTestResultWidalTestDetailSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class TransHostTestResultWidalTestDetailDeleteHandler : DeleteRequestHandler<MyRow, DeleteRequest, DeleteResponse>
        , ITransHostTestResultWidalTestDetailDeleteHandler
    {
        public TransHostTestResultWidalTestDetailDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class TransHostTestResultWidalTestDetailRetrieveHandler : RetrieveRequestHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>>
        , ITransHostTestResultWidalTestDetailRetrieveHandler
    {
        public TransHostTestResultWidalTestDetailRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    /// <summary>
    /// List requests get the base handler's filtering, sorting and paging for this row type.
    /// </summary>
    public class TransHostTestResultWidalTestDetailListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>
        , ITransHostTestResultWidalTestDetailListHandler
    {
        public TransHostTestResultWidalTestDetailListHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
