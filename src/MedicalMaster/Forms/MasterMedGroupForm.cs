/*
 * Defines the group edit form, which edits only the group name from the group row.
 */
namespace TellaNex.MedicalMaster.Forms;

[FormScript("MedicalMaster.MasterMedGroup")]
[BasedOnRow(typeof(MasterMedGroupRow), CheckNames = true)]
public class MasterMedGroupForm
{
    public string GroupName { get; set; }
}
