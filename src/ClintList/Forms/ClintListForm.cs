/*
 * Defines the edit form's fields for ClintListRow. Because CheckNames is set, each property name
 * must match a row property, and editors and labels come from that row's attributes.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.ClintList.Forms
{
    [FormScript("ClintList.ClintList")]
    [BasedOnRow(typeof(ClintListRow), CheckNames = true)]
    public class ClintListForm
    {
        public String PubLogCompName { get; set; }
        public String PubCompAdd1 { get; set; }
        public String PubCompPhone { get; set; }
        public String PubCompPinCode { get; set; }
        public String PubCompCity { get; set; }
        public String PubSerialKey { get; set; }
        public String Sisid { get; set; }
        public String Sisidkey { get; set; }
        public DateTime SysinsDate { get; set; }
        /// <summary>
        /// Renders a masked password input instead of a plain text box.
        /// </summary>
        [PasswordEditor]
        public String Password { get; set; }
        public Boolean Active { get; set; }
    }
}
