/*
 * Loads a single TestResultDetailRow through the generic retrieve handler, with no custom
 * behavior.
 */
namespace TellaNex.TestResult
{
    public interface ITestResultDetailRetrieveHandler : IRetrieveHandler<TestResultDetailRow, RetrieveRequest, RetrieveResponse<TestResultDetailRow>> {}

    public class TestResultDetailRetrieveHandler : RetrieveRequestHandler<TestResultDetailRow>, ITestResultDetailRetrieveHandler
    {
        public TestResultDetailRetrieveHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
