/*
 * Assigns the editor named by Key to a property by passing that string to CustomEditorAttribute.
 */
using Serenity.ComponentModel;

namespace TellaNex.LABENTRY;

public class TransHostLabRegistrationDetailEditorAttribute : CustomEditorAttribute
{
    public const string Key = "TellaNex.LABENTRY.TransHostLabRegistrationDetailEditor";

    public TransHostLabRegistrationDetailEditorAttribute()
        : base(Key)
    {
    }
}
