/*
 * Declares the editable fields of the Common.AllFieldOPtion form; CheckNames requires each
 * property to match a field on AllFieldOPtionRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.AllFieldOPtion")]
    [BasedOnRow(typeof(AllFieldOPtionRow), CheckNames = true)]
    public class AllFieldOPtionForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
