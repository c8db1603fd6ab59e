/*
 * Declares the fields of the Common.OptDocterNature form; CheckNames requires each property name
 * to match a field on OptDocterNatureRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.OptDocterNature")]
    [BasedOnRow(typeof(OptDocterNatureRow), CheckNames = true)]
    public class OptDocterNatureForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
