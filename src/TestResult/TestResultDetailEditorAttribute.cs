using TellaNex.JALNETRA;
using TellaNex.JALNETRA.Admin;
using TellaNex.JALNETRA.Admin.Forms;
using TellaNex.JALNETRA.CRM;
using TellaNex.JALNETRA.CRM.Forms;
using TellaNex.JALNETRA.Entities;
using TellaNex.MedicalCertificates;

namespace TellaNex.TestResult {
    public class TestResultDetailEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "TellaNex.TestResult.TestResultDetailEditor";

        public TestResultDetailEditorAttribute() : base(Key)
        {
        }
    }
    public class TransHostTestResultWidalTestDetailEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "TellaNex.TestResult.TransHostTestResultWidalTestDetailEditor";

        public TransHostTestResultWidalTestDetailEditorAttribute() : base(Key)
        {
        }
    }
}
