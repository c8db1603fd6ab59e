/*
 * Tags a property to use the client editor whose registered name is Key.
 */
namespace TellaNex.IPD;

public class TransHostRoomChangeDetalEditorAttribute : CustomEditorAttribute
{
    public const string Key = "TellaNex.IPD.TransHostRoomChangeDetalEditor";

    public TransHostRoomChangeDetalEditorAttribute()
        : base(Key)
    {
    }
}
