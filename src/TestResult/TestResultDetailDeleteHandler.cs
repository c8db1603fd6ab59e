/*
 * Exposes deletion of TestResultDetailRow records through the framework's generic delete handler,
 * adding no behavior of its own.
 */
namespace TellaNex.TestResult
{
    public interface ITestResultDetailDeleteHandler : IDeleteHandler<TestResultDetailRow, DeleteRequest, DeleteResponse> {}

    public class TestResultDetailDeleteHandler : DeleteRequestHandler<TestResultDetailRow>, ITestResultDetailDeleteHandler
    {
        public TestResultDetailDeleteHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
