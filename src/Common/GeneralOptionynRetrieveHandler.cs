namespace TellaNex.Common;

using MyRow = GeneralOptionynRow;

/// <summary>
/// Returns a single yes/no option looked up by its Option key.
/// </summary>
public class GeneralOptionynRetrieveHandler : RetrieveRequestHandler<MyRow>, IGeneralOptionynRetrieveHandler
{
    public GeneralOptionynRetrieveHandler(IRequestContext context)
            : base(context)
    {
    }
}
