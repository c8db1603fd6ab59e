/*
 * Loads one TestResult row by id with Serenity's stock retrieve handler. Unlike the list handler,
 * it applies no Labestatuscode filter, so headers with status 1 can still be opened by id.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.TestResult.TestResultRow;

namespace TellaNex.TestResult
{
    public interface ITestResultRetrieveHandler : IRetrieveHandler<MyRow, RetrieveRequest, RetrieveResponse<MyRow>> {}

    public class TestResultRetrieveHandler : Serenity.Services.RetrieveRequestHandler<MyRow, Serenity.Services.RetrieveRequest, Serenity.Services.RetrieveResponse<MyRow>>, ITestResultRetrieveHandler
    {
        public TestResultRetrieveHandler(IRequestContext context) : base(context)
        {
        }

    }
}
