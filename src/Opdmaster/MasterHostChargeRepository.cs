/*
 * Declares the host-charge save interface and a handler that only passes the request context to
 * Serenity's save base class. The host-charge controller's Create and Update actions receive it.
 */
using Serenity;
using Serenity.Data;
using Serenity.Services;
using System.Linq.Expressions;
using MyRow = TellaNex.Opdmaster.MasterHostChargeRow;

namespace TellaNex.Opdmaster;

public interface IMasterHostChargeSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }
public class MasterHostChargeSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, IMasterHostChargeSaveHandler
{
    public MasterHostChargeSaveHandler(IRequestContext context) : base(context) {}
}
