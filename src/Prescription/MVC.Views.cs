/*
 * Holds the Razor view paths for the Prescription module's index pages as string constants, one
 * nested static class per entity under Views.Prescription. Page code refers to a path through its
 * constant, for example MVC.Views.Prescription.PrescriptionFrequency.PrescriptionFrequencyIndex,
 * instead of repeating the literal. Every path follows the same pattern,
 * ~/Modules/Prescription/<Entity>/<Entity>Index.cshtml, with the leading tilde meaning the
 * application root.
 */
namespace MVC;

/// <summary>
/// The view paths the page controllers return, named as Serenity's code generator names them
/// (MVC.Views.&lt;Module&gt;.&lt;Entity&gt;.&lt;Entity&gt;Index).
/// </summary>
public static partial class Views
{
    /// <summary>
    /// Views is partial, so more nested classes can be added to it in other files without touching
    /// this one.
    /// </summary>
    public static class Prescription
    {
        public static class PrescriptionDignisis
        {
            /// <summary>
            /// These are const fields, so their values are compiled into every caller; after a path
            /// changes, the code that uses it must be rebuilt too.
            /// </summary>
            public const string PrescriptionDignisisIndex = "~/Modules/Prescription/PrescriptionDignisis/PrescriptionDignisisIndex.cshtml";
        }

        public static class PrescriptionExamination
        {
            public const string PrescriptionExaminationIndex = "~/Modules/Prescription/PrescriptionExamination/PrescriptionExaminationIndex.cshtml";
        }

        public static class PrescriptionExaminationE1
        {
            public const string PrescriptionExaminationE1Index = "~/Modules/Prescription/PrescriptionExaminationE1/PrescriptionExaminationE1Index.cshtml";
        }

        public static class PrescriptionFamilyHistory
        {
            public const string PrescriptionFamilyHistoryIndex = "~/Modules/Prescription/PrescriptionFamilyHistory/PrescriptionFamilyHistoryIndex.cshtml";
        }

        public static class PrescriptionFamilyHistoryE1
        {
            public const string PrescriptionFamilyHistoryE1Index = "~/Modules/Prescription/PrescriptionFamilyHistoryE1/PrescriptionFamilyHistoryE1Index.cshtml";
        }

        public static class PrescriptionFrequency
        {
            public const string PrescriptionFrequencyIndex = "~/Modules/Prescription/PrescriptionFrequency/PrescriptionFrequencyIndex.cshtml";
        }

        public static class PrescriptionMedAdvice
        {
            public const string PrescriptionMedAdviceIndex = "~/Modules/Prescription/PrescriptionMedAdvice/PrescriptionMedAdviceIndex.cshtml";
        }

        public static class PrescriptionVitels
        {
            public const string PrescriptionVitelsIndex = "~/Modules/Prescription/PrescriptionVitels/PrescriptionVitelsIndex.cshtml";
        }

        /// <summary>
        /// The lower-case c in the entity name also appears in the folder and file name. On a
        /// case-sensitive file system, the path works only if the disk matches it exactly.
        /// </summary>
        public static class Prescriptioncomplant
        {
            public const string PrescriptioncomplantIndex = "~/Modules/Prescription/Prescriptioncomplant/PrescriptioncomplantIndex.cshtml";
        }

        public static class PrescriptioncomplantE1
        {
            public const string PrescriptioncomplantE1Index = "~/Modules/Prescription/PrescriptioncomplantE1/PrescriptioncomplantE1Index.cshtml";
        }

        public static class TransHostPrescription
        {
            /// <summary>
            /// Eleven entities are listed here, and each path must point at an existing .cshtml
            /// file, or the page that returns it fails when it renders.
            /// </summary>
            public const string TransHostPrescriptionIndex = "~/Modules/Prescription/TransHostPrescription/TransHostPrescriptionIndex.cshtml";
        }
    }
}
