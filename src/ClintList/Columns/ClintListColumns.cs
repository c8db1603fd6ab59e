/*
 * Defines the grid columns for client list records as the ClintList.ClintList columns script. The
 * endpoint also passes this type to the Excel exporter as its column definition.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.ClintList.Columns
{
    [ColumnsScript("ClintList.ClintList")]
    [BasedOnRow(typeof(ClintListRow), CheckNames = true)]
    public class ClintListColumns
    {
        /// <summary>
        /// Both ClId and PubLogCompName carry EditLink, so clicking either cell opens the record's
        /// editor. ClId takes the shared localized record id title.
        /// </summary>
        [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
        public Int64 ClId { get; set; }
        [EditLink]
        public String PubLogCompName { get; set; }
        public String PubCompAdd1 { get; set; }
        public String PubCompPhone { get; set; }
        public String PubCompPinCode { get; set; }
        public String PubCompCity { get; set; }
        public String PubSerialKey { get; set; }
        public String Sisid { get; set; }
        public String Sisidkey { get; set; }
        public DateTime SysinsDate { get; set; }
        public String Password { get; set; }
        public Boolean Active { get; set; }
    }
}
