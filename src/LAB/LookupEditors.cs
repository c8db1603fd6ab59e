/*
 * Declares two editor attributes. Each passes its Key string to CustomEditorAttribute, so a
 * property tagged with it is edited by the client widget registered under that key.
 */
using Serenity.ComponentModel;

namespace TellaNex.LAB;
public class MasterHostTestSubEditorAttribute : CustomEditorAttribute
{
    public const string Key = "TellaNex.LAB.MasterHostTestSubEditor";

    public MasterHostTestSubEditorAttribute()
        : base(Key)
    {
    }
}

public class MasterHostWidalTestEditorAttribute : CustomEditorAttribute
{
    public const string Key = "TellaNex.LAB.MasterHostWidalTestEditor";

    public MasterHostWidalTestEditorAttribute()
        : base(Key)
    {
    }
}
