/*
 * Builds the territory dialog from a description and the region it belongs to, both matched to
 * TerritoriesRow.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.Territories")]
[BasedOnRow(typeof(Entities.TerritoriesRow), CheckNames = true)]
public class TerritoriesForm
{
    public string TerritoryDescription { get; set; }
    public long RegionId { get; set; }
}
