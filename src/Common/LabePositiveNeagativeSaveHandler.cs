/*
 * Creates and updates LabePositiveNeagative rows through Serenity's SaveRequestHandler; no
 * override here alters any field before the base save logic runs.
 */
namespace TellaNex.Common;

using MyRow = LabePositiveNeagativeRow;

public interface ILabePositiveNeagativeSaveHandler : ISaveHandler<LabePositiveNeagativeRow, SaveRequest<LabePositiveNeagativeRow>, SaveResponse> {}

public class LabePositiveNeagativeSaveHandler : SaveRequestHandler<MyRow>, ILabePositiveNeagativeSaveHandler
{
    public LabePositiveNeagativeSaveHandler(IRequestContext context)
        : base(context)
    {
    }
}
