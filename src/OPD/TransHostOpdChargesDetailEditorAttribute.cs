/*
 * Marks a property to be edited by the client-side editor registered under Key, which is passed to
 * CustomEditorAttribute.
 */
using Serenity.ComponentModel;

namespace TellaNex.OPD;

public class TransHostOpdChargesDetailEditorAttribute : CustomEditorAttribute
{
    public const string Key = "TellaNex.OPD.TransHostOpdChargesDetailEditor";
    public TransHostOpdChargesDetailEditorAttribute() : base(Key)
    {
    }
}
