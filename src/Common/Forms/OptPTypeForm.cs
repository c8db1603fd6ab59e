/*
 * Declares the fields of the Common.OptPType form; CheckNames requires each property name to match
 * a field on OptPTypeRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.OptPType")]
    [BasedOnRow(typeof(OptPTypeRow), CheckNames = true)]
    public class OptPTypeForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
