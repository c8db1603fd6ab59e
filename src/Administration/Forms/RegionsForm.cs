/*
 * Gives the region dialog its only field, Name, which is checked against RegionsRow.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.Regions")]
[BasedOnRow(typeof(Entities.RegionsRow), CheckNames = true)]
public class RegionsForm
{
    public string Name { get; set; }
}
