/*
 * Provides delete, retrieve and list handlers for test result rows on Serenity's base request
 * handlers, each behind an interface of its own, and declares a save handler interface alongside
 * them. Only listing changes behaviour: every list result is limited to rows whose Labestatuscode
 * is 1, in addition to any filters the request brings.
 */
using Serenity.Data;
using Serenity.Services;
using System.Data;
using System.Data.Common;
using MyRow = TellaNex.Docter.TestResultRow;

namespace TellaNex.Docter
{
    public interface ITestResultSaveHandler : ISaveHandler<TestResultRow, SaveRequest<TestResultRow>, SaveResponse> { }
    public interface ITestResultDeleteHandler : IDeleteHandler<TestResultRow, DeleteRequest, DeleteResponse> { }
    public interface ITestResultRetrieveHandler : IRetrieveHandler<TestResultRow, RetrieveRequest, RetrieveResponse<TestResultRow>> { }
    public interface ITestResultListHandler : IListHandler<TestResultRow, ListRequest, ListResponse<TestResultRow>> { }

    public class TestResultDeleteHandler : DeleteRequestHandler<TestResultRow, DeleteRequest, DeleteResponse>, ITestResultDeleteHandler
    {
        public TestResultDeleteHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class TestResultRetrieveHandler : RetrieveRequestHandler<TestResultRow, RetrieveRequest, RetrieveResponse<TestResultRow>>, ITestResultRetrieveHandler
    {
        public TestResultRetrieveHandler(IRequestContext context)
            : base(context)
        {
        }
    }

    public class TestResultListHandler : ListRequestHandler<TestResultRow, ListRequest, ListResponse<TestResultRow>>, ITestResultListHandler
    {
        public TestResultListHandler(IRequestContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Runs after the base handler has prepared the query. Where adds this condition with AND
        /// to the request's own criteria, so no list request can return rows with another
        /// Labestatuscode.
        /// </summary>
        protected override void PrepareQuery(Serenity.Data.SqlQuery query)
        {
            base.PrepareQuery(query);
            // new Criteria("1") is an SQL expression rather than a parameter, so the condition
            // reads T0.[Labestatuscode] = 1.
            query.Where(new Criteria("T0.[Labestatuscode]") == new Criteria("1"));
        }
    }
}
