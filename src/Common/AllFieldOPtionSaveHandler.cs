/*
 * Binds the Serenity save handler for AllFieldOPtion rows to an interface for injection; with no
 * overrides, create and update behave exactly as the base handler does.
 */
namespace TellaNex.Common;

using MyRow = AllFieldOPtionRow;
using MyRequest = SaveRequest<AllFieldOPtionRow>;
using MyResponse = SaveResponse;

public interface IAllFieldOPtionSaveHandler : ISaveHandler<AllFieldOPtionRow, SaveRequest<AllFieldOPtionRow>, SaveResponse> {}

/// <summary>
/// Creates or updates AllFieldOPtion entries; needs Administration:General.
/// </summary>
public class AllFieldOPtionSaveHandler(IRequestContext context)
    : SaveRequestHandler<MyRow, MyRequest, MyResponse>(context), IAllFieldOPtionSaveHandler
{
}
