/*
 * Declares two custom editor attributes. Each constructor passes a fixed key to the base class, so
 * a property marked with the attribute is tied to the editor registered under that key.
 */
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
