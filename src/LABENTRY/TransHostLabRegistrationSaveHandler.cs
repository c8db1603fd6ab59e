using Serenity.Data;
using Serenity.Services;
using MyRow = TellaNex.LABENTRY.TransHostLabRegistrationRow;

namespace TellaNex.LABENTRY;

public interface ITransHostLabRegistrationSaveHandler : ISaveHandler<MyRow, SaveRequest<MyRow>, SaveResponse>
{
}

/// <summary>
/// Default save. The LineItems detail lines are saved with the registration through their own
/// handler, which numbers each new line's SrNo within the registration.
/// </summary>
public class TransHostLabRegistrationSaveHandler : SaveRequestHandler<MyRow, SaveRequest<MyRow>, SaveResponse>, ITransHostLabRegistrationSaveHandler
{
    public TransHostLabRegistrationSaveHandler(IRequestContext context)
            : base(context)
    {
    }
}
