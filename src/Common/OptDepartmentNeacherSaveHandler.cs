/*
 * Handles create and update requests for OptDepartmentNeacherRow with Serenity's
 * SaveRequestHandler, and required-field checks follow the row's NotNull attributes.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;

namespace TellaNex.Common
{
    /// <summary>
    /// The interface allows injection of the save contract without naming this class.
    /// </summary>
    public interface IOptDepartmentNeacherSaveHandler : ISaveHandler<OptDepartmentNeacherRow, SaveRequest<OptDepartmentNeacherRow>, SaveResponse> {}

    public class OptDepartmentNeacherSaveHandler : SaveRequestHandler<OptDepartmentNeacherRow, SaveRequest<OptDepartmentNeacherRow>, SaveResponse>, IOptDepartmentNeacherSaveHandler
    {
        public OptDepartmentNeacherSaveHandler(IRequestContext context)
            : base(context)
        {
        }
    }
}
