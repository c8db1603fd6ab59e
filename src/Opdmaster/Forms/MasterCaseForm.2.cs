/*
 * Registers the Opdmaster.MasterCase form against MasterCaseRow but declares no properties, so
 * this class adds no editor fields.
 */
using Serenity.ComponentModel;
using static TellaNex.Opdmaster.MasterCaseRow;

namespace TellaNex.Opdmaster.Forms;

[FormScript("Opdmaster.MasterCase")]
[BasedOnRow(typeof(MasterCaseRow), CheckNames = true)]
public class MasterCaseForm
{
}
