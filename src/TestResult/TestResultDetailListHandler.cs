/*
 * Lists TestResultDetailRow records through the generic list handler. The PrepareQuery override
 * only calls the base version, so queries are built exactly as the base class builds them.
 */
namespace TellaNex.TestResult
{
    public interface ITestResultDetailListHandler : IListHandler<TestResultDetailRow, ListRequest, ListResponse<TestResultDetailRow>> {}

    public class TestResultDetailListHandler : ListRequestHandler<TestResultDetailRow>, ITestResultDetailListHandler
    {
        public TestResultDetailListHandler(IRequestContext context)
                : base(context)
        {
        }
        protected override void PrepareQuery(SqlQuery query)
        {
            base.PrepareQuery(query);
        }
    }
}
