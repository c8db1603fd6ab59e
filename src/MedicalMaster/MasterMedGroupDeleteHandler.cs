/*
 * Deletes MasterMedGroup rows entirely through Serenity's base delete handler, and the empty
 * interface gives this handler its own type.
 */
using Serenity.Extensions;

namespace TellaNex.MedicalMaster;

public interface IMasterMedGroupDeleteHandler : IDeleteHandler<MasterMedGroupRow, DeleteRequest, DeleteResponse> {}

public class MasterMedGroupDeleteHandler(IRequestContext context)
    : DeleteRequestHandler<MasterMedGroupRow, DeleteRequest, DeleteResponse>(context), IMasterMedGroupDeleteHandler;
