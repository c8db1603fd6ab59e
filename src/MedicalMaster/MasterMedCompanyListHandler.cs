/*
 * Returns filtered, sorted and paged lists of MasterMedCompanyRow through Serenity's
 * ListRequestHandler without overrides; the interface gives callers a typed dependency, and the
 * constructor forwards the request context.
 */
using Serenity.Data;
using Serenity.Services; using System.Linq; using System.Collections.Generic;

namespace TellaNex.MedicalMaster;

public interface IMasterMedCompanyListHandler : IListHandler<MasterMedCompanyRow, ListRequest, ListResponse<MasterMedCompanyRow>> {}

public class MasterMedCompanyListHandler : ListRequestHandler<MasterMedCompanyRow, ListRequest, ListResponse<MasterMedCompanyRow>>, IMasterMedCompanyListHandler
{
    public MasterMedCompanyListHandler(IRequestContext context)
            : base(context)
    {
    }
}
