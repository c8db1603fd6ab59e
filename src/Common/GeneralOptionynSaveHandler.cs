/*
 * Saves GeneralOptionyn rows through Serenity's SaveRequestHandler, setting the key from the
 * entered value on create.
 */
namespace TellaNex.Common;

using MyRow = GeneralOptionynRow;

public interface IGeneralOptionynSaveHandler : ISaveHandler<GeneralOptionynRow, SaveRequest<GeneralOptionynRow>, SaveResponse> {}

public class GeneralOptionynSaveHandler : SaveRequestHandler<MyRow>, IGeneralOptionynSaveHandler
{
    public GeneralOptionynSaveHandler(IRequestContext context)
        : base(context)
    {
    }

    protected override void BeforeSave()
    {
        base.BeforeSave();
        // Only creates copy it, e.g. Values "Y" gives Option "Y"; updates keep the existing key.
        if (IsCreate)
        {
            Row.Option = Row.Values;
        }
    }
}
