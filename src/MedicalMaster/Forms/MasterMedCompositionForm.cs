/*
 * Defines the composition edit form, whose single field is the composition name, bound to the
 * composition row.
 */
namespace TellaNex.MedicalMaster.Forms;

[FormScript("MedicalMaster.MasterMedComposition")]
[BasedOnRow(typeof(MasterMedCompositionRow), CheckNames = true)]
public class MasterMedCompositionForm
{
    public string CompositionName { get; set; }
}
