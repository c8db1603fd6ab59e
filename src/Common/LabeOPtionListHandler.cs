namespace TellaNex.Common;

using MyRow = LabeOPtionRow;
using global::Serenity.Services;

/// <summary>
/// Lists label options with quick search on key and value.
/// </summary>
public class LabeOPtionListHandler : ListRequestHandler<MyRow>, ILabeOPtionListHandler
{
    public LabeOPtionListHandler(IRequestContext context)
            : base(context)
    {
    }
}
