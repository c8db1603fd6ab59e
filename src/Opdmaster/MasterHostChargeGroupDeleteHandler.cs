/*
 * Deletes one charge group, chosen by its ChargeGrpCode, through Serenity's DeleteRequestHandler
 * after it checks the row's Delete permission. The interface lets callers resolve this handler by
 * type.
 */
namespace TellaNex.Opdmaster
{
    using Serenity;
    using Serenity.ComponentModel;
    using Serenity.Services;
    using MyRow = MasterHostChargeGroupRow;

    public interface IMasterHostChargeGroupDeleteHandler : IDeleteHandler<MasterHostChargeGroupRow, DeleteRequest, DeleteResponse> {}

    public class MasterHostChargeGroupDeleteHandler : DeleteRequestHandler<MasterHostChargeGroupRow, DeleteRequest, DeleteResponse>, IMasterHostChargeGroupDeleteHandler
    {
        public MasterHostChargeGroupDeleteHandler(IRequestContext context) : base(context) { }
    }
}
