/*
 * Declares the fields of the Common.OptGn form; CheckNames requires each property name to match a
 * field on OptGnRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.OptGn")]
    [BasedOnRow(typeof(OptGnRow), CheckNames = true)]
    public class OptGnForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
