/*
 * Returns pages of MasterMedGroup rows using Serenity's base list handler, whose quick search
 * matches the row's Id and GroupName.
 */
using Serenity.Extensions;

namespace TellaNex.MedicalMaster;

public interface IMasterMedGroupListHandler : IListHandler<MasterMedGroupRow, ListRequest, ListResponse<MasterMedGroupRow>> {}

public class MasterMedGroupListHandler(IRequestContext context)
    : ListRequestHandler<MasterMedGroupRow, ListRequest, ListResponse<MasterMedGroupRow>>(context), IMasterMedGroupListHandler;
