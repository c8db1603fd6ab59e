using TellaNex.JALNETRA;
using TellaNex.JALNETRA.Admin;
using TellaNex.JALNETRA.Admin.Forms;
using TellaNex.JALNETRA.CRM;
using TellaNex.JALNETRA.CRM.Forms;
using TellaNex.JALNETRA.Entities;

namespace TellaNex.TestResult
{
    public class TestResultDetailRetrieveHandler : RetrieveRequestHandler<TestResultDetailRow>, ITestResultDetailRetrieveHandler
    {
        public TestResultDetailRetrieveHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
