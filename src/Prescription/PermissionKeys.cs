/*
 * Collects the permission key strings for the Prescription module as constants, grouped by entity
 * in nested classes. The per-action keys follow the pattern module:entity:action. The Access keys
 * drop the action segment and act as one key for every operation on a row. Rows and handlers match
 * these strings by exact text, so each constant here and every literal copy of it elsewhere must
 * stay identical.
 */
using Serenity.ComponentModel;
using System.ComponentModel;

namespace TellaNex.Prescription;

/// <summary>
/// NestedPermissionKeys lets Serenity collect the constants of each nested class as permission
/// keys, and each DisplayName becomes the label of that group in the permission tree.
/// </summary>
[NestedPermissionKeys, DisplayName("Prescription")]
public class PermissionKeys
{
    [DisplayName("Complant")]
    public class Prescriptioncomplant
    {
        /// <summary>
        /// A key that differs by even one character from the string a row checks is a separate
        /// permission.
        /// </summary>
        public const string View = "Prescription:Prescriptioncomplant:View";
        public const string Create = "Prescription:Prescriptioncomplant:Create";
        public const string Update = "Prescription:Prescriptioncomplant:Update";
        public const string Delete = "Prescription:Prescriptioncomplant:Delete";
    }

    [DisplayName("Dignisis")]
    public class PrescriptionDignisis
    {
        public const string View = "Prescription:PrescriptionDignisis:View";
        public const string Create = "Prescription:PrescriptionDignisis:Create";
        public const string Update = "Prescription:PrescriptionDignisis:Update";
        public const string Delete = "Prescription:PrescriptionDignisis:Delete";
    }

    [DisplayName("Examination")]
    public class PrescriptionExamination
    {
        /// <summary>
        /// The four action keys sit beside an Access key here, so which of them matters depends on
        /// which one a given row names in its permission attributes.
        /// </summary>
        public const string View = "Prescription:PrescriptionExamination:View";
        public const string Create = "Prescription:PrescriptionExamination:Create";
        public const string Update = "Prescription:PrescriptionExamination:Update";
        public const string Delete = "Prescription:PrescriptionExamination:Delete";

        /// <summary>
        /// The one key PrescriptionExaminationRow names for reading and changing its rows.
        /// </summary>
        public const string Access = "Prescription:PrescriptionExamination";
    }

    [DisplayName("Family History")]
    public class PrescriptionFamilyHistory
    {
        public const string View = "Prescription:PrescriptionFamilyHistory:View";
        public const string Create = "Prescription:PrescriptionFamilyHistory:Create";
        public const string Update = "Prescription:PrescriptionFamilyHistory:Update";
        public const string Delete = "Prescription:PrescriptionFamilyHistory:Delete";

        /// <summary>
        /// The one key PrescriptionFamilyHistoryRow names for reading and changing its rows.
        /// </summary>
        public const string Access = "Prescription:PrescriptionFamilyHistory";
    }

    [DisplayName("Frequency")]
    public class PrescriptionFrequency
    {
        /// <summary>
        /// PrescriptionFrequencyRow writes these four strings as literals in its permission
        /// attributes and lookup script instead of referring to these constants, so renaming one
        /// here means editing the row too.
        /// </summary>
        public const string View = "Prescription:PrescriptionFrequency:View";
        public const string Create = "Prescription:PrescriptionFrequency:Create";
        public const string Update = "Prescription:PrescriptionFrequency:Update";
        public const string Delete = "Prescription:PrescriptionFrequency:Delete";
    }

    [DisplayName("Vitels")]
    public class PrescriptionVitels
    {
        public const string View = "Prescription:PrescriptionVitels:View";
        public const string Create = "Prescription:PrescriptionVitels:Create";
        public const string Update = "Prescription:PrescriptionVitels:Update";
        public const string Delete = "Prescription:PrescriptionVitels:Delete";

        /// <summary>
        /// The one key PrescriptionVitelsRow names for reading and changing its rows.
        /// </summary>
        public const string Access = "Prescription:PrescriptionVitels";
    }

    [DisplayName("Med Advice")]
    public class PrescriptionMedAdvice
    {
        /// <summary>
        /// PrescriptionMedAdviceRow checks the Access key of this class for both reading and
        /// modifying, not these four action keys.
        /// </summary>
        public const string View = "Prescription:PrescriptionMedAdvice:View";
        public const string Create = "Prescription:PrescriptionMedAdvice:Create";
        public const string Update = "Prescription:PrescriptionMedAdvice:Update";
        public const string Delete = "Prescription:PrescriptionMedAdvice:Delete";

        /// <summary>
        /// The one key PrescriptionMedAdviceRow names for reading and changing its rows.
        /// </summary>
        public const string Access = "Prescription:PrescriptionMedAdvice";
    }

    [DisplayName("Prescription")]
    public class TransHostPrescription
    {
        /// <summary>
        /// This group's label, Prescription, is the same as the module label, so both appear under
        /// that name in the permission tree.
        /// </summary>
        public const string View = "Prescription:TransHostPrescription:View";
        public const string Create = "Prescription:TransHostPrescription:Create";
        public const string Update = "Prescription:TransHostPrescription:Update";
        public const string Delete = "Prescription:TransHostPrescription:Delete";
    }

    /// <summary>
    /// The one key PrescriptioncomplantE1Row names for reading and changing its rows.
    /// </summary>
    [DisplayName("Complant E1")]
    public class PrescriptioncomplantE1
    {
        /// <summary>
        /// Each E1 group holds an Access key only, with no separate View, Create, Update or Delete
        /// keys.
        /// </summary>
        public const string Access = "Prescription:PrescriptioncomplantE1";
    }

    /// <summary>
    /// The one key PrescriptionExaminationE1Row names for reading and changing its rows.
    /// </summary>
    [DisplayName("Examination E1")]
    public class PrescriptionExaminationE1
    {
        public const string Access = "Prescription:PrescriptionExaminationE1";
    }

    /// <summary>
    /// The one key PrescriptionFamilyHistoryE1Row names for reading and changing its rows.
    /// </summary>
    [DisplayName("Family History E1")]
    public class PrescriptionFamilyHistoryE1
    {
        public const string Access = "Prescription:PrescriptionFamilyHistoryE1";
    }
}
