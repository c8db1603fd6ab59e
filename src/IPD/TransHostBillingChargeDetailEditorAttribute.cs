/*
 * Tags a property so its form uses the client editor registered under Key.
 */
namespace TellaNex.IPD;

public class TransHostBillingChargeDetailEditorAttribute : CustomEditorAttribute
{
    public const string Key = "TellaNex.IPD.TransHostBillingChargeDetailEditor";

    public TransHostBillingChargeDetailEditorAttribute()
        : base(Key)
    {
    }
}
