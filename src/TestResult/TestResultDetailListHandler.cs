using TellaNex.JALNETRA;
using TellaNex.JALNETRA.Admin;
using TellaNex.JALNETRA.Admin.Forms;
using TellaNex.JALNETRA.CRM;
using TellaNex.JALNETRA.CRM.Forms;
using TellaNex.JALNETRA.Entities;


namespace TellaNex.TestResult
{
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
