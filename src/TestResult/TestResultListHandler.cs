/*
 * Lists TestResult headers through Serenity's list handler and changes only the query, so that
 * headers whose Labestatuscode is 1 are left out.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.TestResult.TestResultRow;

namespace TellaNex.TestResult
{
    public interface ITestResultListHandler : IListHandler<MyRow, ListRequest, ListResponse<MyRow>> {}

    public class TestResultListHandler : ListRequestHandler<MyRow, ListRequest, ListResponse<MyRow>>, ITestResultListHandler
    {
        public TestResultListHandler(IRequestContext context) : base(context)
        {
        }
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
            // Criteria("1") is raw SQL, which gives T0.[Labestatuscode] <> 1. Rows with a NULL
            // status also drop out, since NULL <> 1 is not true.
            query.Where(new Criteria("T0.[Labestatuscode]") != new Criteria("1")); 
        }
    }
}
