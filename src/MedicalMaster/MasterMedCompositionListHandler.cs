/*
 * Returns filtered, sorted and paged lists of MasterMedCompositionRow through Serenity's
 * ListRequestHandler with no overrides; the interface gives callers a typed dependency, and the
 * constructor just forwards the request context.
 */
using Serenity.Data;
using Serenity.Services; using System.Linq; using System.Collections.Generic;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCompositionListHandler : IListHandler<MasterMedCompositionRow, ListRequest, ListResponse<MasterMedCompositionRow>> {}

public class MasterMedCompositionListHandler : ListRequestHandler<MasterMedCompositionRow, ListRequest, ListResponse<MasterMedCompositionRow>>, IMasterMedCompositionListHandler
{
    public MasterMedCompositionListHandler(IRequestContext context)
            : base(context)
    {
    }
}
