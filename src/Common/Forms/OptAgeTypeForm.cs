/*
 * Declares the fields of the Common.OptAgeType form; CheckNames requires each property name to
 * match a field on OptAgeTypeRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.OptAgeType")]
    [BasedOnRow(typeof(OptAgeTypeRow), CheckNames = true)]
    public class OptAgeTypeForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
