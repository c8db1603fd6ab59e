/*
 * Declares the fields of the Common.OptPat form; CheckNames requires each property name to match a
 * field on OptPatRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.OptPat")]
    [BasedOnRow(typeof(OptPatRow), CheckNames = true)]
    public class OptPatForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
