/*
 * Creates and updates LabeOPtion rows through Serenity's stock SaveRequestHandler; no override
 * here changes any field before saving.
 */
namespace TellaNex.Common;

using MyRow = LabeOPtionRow;

public interface ILabeOPtionSaveHandler : ISaveHandler<LabeOPtionRow, SaveRequest<LabeOPtionRow>, SaveResponse> {}

public class LabeOPtionSaveHandler : SaveRequestHandler<MyRow>, ILabeOPtionSaveHandler
{
    public LabeOPtionSaveHandler(IRequestContext context)
        : base(context)
    {
    }
}
