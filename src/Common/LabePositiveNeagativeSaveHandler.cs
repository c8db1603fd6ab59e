namespace TellaNex.Common;

using MyRow = LabePositiveNeagativeRow;

/// <summary>
/// Saves with default behaviour; FieldOPtion must be supplied by the caller.
/// </summary>
public class LabePositiveNeagativeSaveHandler : SaveRequestHandler<MyRow>, ILabePositiveNeagativeSaveHandler
{
    public LabePositiveNeagativeSaveHandler(IRequestContext context)
        : base(context)
    {
    }
}
