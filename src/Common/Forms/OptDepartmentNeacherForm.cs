/*
 * Declares the fields of the Common.OptDepartmentNeacher form; CheckNames requires each property
 * to match a field on OptDepartmentNeacherRow.
 */
using System;
using System.Text.Json.Serialization;
using Serenity;
using Serenity.ComponentModel;

namespace TellaNex.Common.Forms
{
    [FormScript("Common.OptDepartmentNeacher")]
    [BasedOnRow(typeof(OptDepartmentNeacherRow), CheckNames = true)]
    public class OptDepartmentNeacherForm
    {
        public String FieldOPtion { get; set; }
        public String FieldValue { get; set; }
        public Int32 IsActive { get; set; }
    }
}
