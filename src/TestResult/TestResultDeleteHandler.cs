/*
 * Deletes TestResult rows through Serenity's stock delete handler and adds no behavior of its own.
 * The interface lets callers ask for the handler by type rather than by class.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.TestResult.TestResultRow;
using MySaveHandler = Serenity.Services.SaveRequestHandler<TellaNex.TestResult.TestResultRow>;

namespace TellaNex.TestResult
{
    public interface ITestResultDeleteHandler : IDeleteHandler<MyRow, DeleteRequest, DeleteResponse> {}

    public class TestResultDeleteHandler : Serenity.Services.DeleteRequestHandler<MyRow, Serenity.Services.DeleteRequest, Serenity.Services.DeleteResponse>, ITestResultDeleteHandler
    {
        public TestResultDeleteHandler(Serenity.Services.IRequestContext context) : base(context)
        {
        }

    }
}
