/*
 * Declares the delete-handler interface for item rows and implements it with Serenity's standard
 * delete handler, adding no logic of its own.
 */
#nullable enable
using Serenity.Services;

namespace TellaNex.MedicalMaster;

/// <summary>
/// This is the type that callers ask the container for when deleting an item.
/// </summary>
public interface IMasterMedItemDeleteHandler : IDeleteHandler<MasterMedItemRow, DeleteRequest, DeleteResponse> {}

public class MasterMedItemDeleteHandler : DeleteRequestHandler<MasterMedItemRow, DeleteRequest, DeleteResponse>, IMasterMedItemDeleteHandler
{
    public MasterMedItemDeleteHandler(IRequestContext context) : base(context)
    {
    }
}
