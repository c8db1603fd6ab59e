using Serenity.ComponentModel;

namespace TellaNex.Accounts;

/// <summary>
/// Lookup editor over the Accounts.Accounts lookup, for the Int64 account ids (AcLedCode,
/// ChargeCode, ...) that join [dbo].[Accounts] by Id.
/// </summary>
public class AccountsEditorAttribute : LookupEditorAttribute
{
    public AccountsEditorAttribute()
        : base("Accounts.Accounts")
    {
    }
}
