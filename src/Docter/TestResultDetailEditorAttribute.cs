/*
 * Links a property to the client-side editor registered under
 * TellaNex.Docter.TestResultDetailEditor.
 */
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Docter
{
    public class TestResultDetailEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "TellaNex.Docter.TestResultDetailEditor";

        public TestResultDetailEditorAttribute()
            : base(Key)
        {
        }
    }
}
