/*
 * Defines the country dialog with a single Name field, which CheckNames requires to exist on
 * CountriesRow.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.Countries")]
[BasedOnRow(typeof(Entities.CountriesRow), CheckNames = true)]
public class CountriesForm
{
    public string Name { get; set; }
}
