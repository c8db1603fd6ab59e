/*
 * Declares the three-field MasterCase edit form, and CheckNames makes Serenity check each property
 * name against MasterCaseRow.
 */
using Serenity.ComponentModel;
using Serenity.Localization;
using System;

namespace TellaNex.Opdmaster.Forms
{
    [FormScript("Opdmaster.MasterCase"), BasedOnRow(typeof(MasterCaseRow), CheckNames = true)]
    public class MasterCaseForm
    {
        public String CaseName { get; set; }
        public Int64 DepartmentCode { get; set; }
        public String Remark { get; set; }
    }
}
