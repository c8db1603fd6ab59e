/*
 * Marks a property to be edited with the client editor registered under Key, which is passed to
 * the base attribute.
 */
using Serenity.ComponentModel;

namespace TellaNex.Inventory
{
    public class GoodsReceiptDetailEditorAttribute : CustomEditorAttribute
    {
        public const string Key = "TellaNex.Inventory.GoodsReceiptDetailEditor";

        public GoodsReceiptDetailEditorAttribute()
            : base(Key)
        {
        }
    }
}
