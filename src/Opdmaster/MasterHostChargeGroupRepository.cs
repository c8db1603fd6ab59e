/*
 * Declares the charge-group save interface and a handler that passes the request context to
 * Serenity's save base class, which does all the work.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using System.Linq.Expressions;
using MyRow = TellaNex.Opdmaster.MasterHostChargeGroupRow;

namespace TellaNex.Opdmaster;
/// <summary>
/// This interface is what the group controller's Create and Update actions receive.
/// </summary>
public interface IMasterHostChargeGroupSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
public class MasterHostChargeGroupSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IMasterHostChargeGroupSaveHandler
{
    public MasterHostChargeGroupSaveHandler(IRequestContext context) : base(context) {}
}
