/*
 * Declares the fields of the Common.LabeOPtion form; CheckNames requires each property name to
 * match a field on LabeOPtionRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.LabeOPtion")]
    [BasedOnRow(typeof(LabeOPtionRow), CheckNames = true)]
    public class LabeOPtionForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
