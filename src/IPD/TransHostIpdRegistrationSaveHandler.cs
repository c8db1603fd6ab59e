using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.IPD.TransHostIpdRegistrationRow;

namespace TellaNex.IPD;

public interface ITransHostIpdRegistrationSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse> { }

/// <summary>
/// Default save of an admission; no voucher series is read for it (the row's VNo stays as sent).
/// </summary>
public class TransHostIpdRegistrationSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, ITransHostIpdRegistrationSaveHandler
{
    public TransHostIpdRegistrationSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
