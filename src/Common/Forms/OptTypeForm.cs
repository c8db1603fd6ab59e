/*
 * Declares the fields of the Common.OptType form; CheckNames requires each property name to match
 * a field on OptTypeRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.OptType")]
    [BasedOnRow(typeof(OptTypeRow), CheckNames = true)]
    public class OptTypeForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
