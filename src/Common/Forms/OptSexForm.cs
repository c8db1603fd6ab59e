/*
 * Declares the fields of the Common.OptSex form; CheckNames requires each property name to match a
 * field on OptSexRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.OptSex")]
    [BasedOnRow(typeof(OptSexRow), CheckNames = true)]
    public class OptSexForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
