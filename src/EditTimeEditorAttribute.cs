using Serenity.ComponentModel;

namespace TellaNex
{
    /// <summary>
    /// Time-of-day editor for the text time fields (e.g. the lab registration's VTime); ShowSeconds
    /// tells the client editor whether to offer seconds.
    /// </summary>
    public class EditTimeEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "TellaNex.EditTimeEditor";

        public EditTimeEditorAttribute()
            : base(Key)
        {
        }

        public bool ShowSeconds { get; set; }
    }
}
