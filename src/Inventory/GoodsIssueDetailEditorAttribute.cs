/*
 * Marks a property to be edited with the client editor registered under Key, which is passed to
 * the base attribute.
 */
using Serenity.ComponentModel;

namespace TellaNex.Inventory
{
    public class GoodsIssueDetailEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "TellaNex.Inventory.GoodsIssueDetailEditor";

        public GoodsIssueDetailEditorAttribute()
            : base(Key)
        {
        }
    }
}
