/*
 * Defines the category edit form, whose only field is the category name, taken from the category
 * row.
 */
namespace TellaNex.MedicalMaster.Forms;

[FormScript("MedicalMaster.MasterMedCategory")]
[BasedOnRow(typeof(MasterMedCategoryRow), CheckNames = true)]
public class MasterMedCategoryForm
{
    public string CategoryName { get; set; }
}
