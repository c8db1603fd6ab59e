/*
 * Deletes GeneralOptionyn rows using Serenity's stock DeleteRequestHandler unchanged; the matching
 * interface fixes the request and response types for this row.
 */
namespace TellaNex.Common;

using MyRow = GeneralOptionynRow;

public interface IGeneralOptionynDeleteHandler : IDeleteHandler<GeneralOptionynRow, DeleteRequest, DeleteResponse> {}

public class GeneralOptionynDeleteHandler : DeleteRequestHandler<MyRow>, IGeneralOptionynDeleteHandler
{
    public GeneralOptionynDeleteHandler(IRequestContext context)
            : base(context)
    {
    }
}
