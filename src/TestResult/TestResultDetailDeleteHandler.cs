using TellaNex.JALNETRA;
using TellaNex.JALNETRA.Admin;
using TellaNex.JALNETRA.Admin.Forms;
using TellaNex.JALNETRA.CRM;
using TellaNex.JALNETRA.CRM.Forms;
using TellaNex.JALNETRA.Entities;
using TellaNex.MedicalCertificates;


namespace TellaNex.TestResult
{
    public class TestResultDetailDeleteHandler : DeleteRequestHandler<TestResultDetailRow>, ITestResultDetailDeleteHandler
    {
        public TestResultDetailDeleteHandler(IRequestContext context)
                : base(context)
        {
        }
    }
}
