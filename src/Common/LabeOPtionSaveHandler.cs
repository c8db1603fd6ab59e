namespace TellaNex.Common;

using MyRow = LabeOPtionRow;

/// <summary>
/// Saves use base behaviour; the key must come from the request.
/// </summary>
public class LabeOPtionSaveHandler : SaveRequestHandler<MyRow>, ILabeOPtionSaveHandler
{
    public LabeOPtionSaveHandler(IRequestContext context)
        : base(context)
    {
    }
}
