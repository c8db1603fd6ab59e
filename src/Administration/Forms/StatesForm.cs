/*
 * Orders the state dialog as name, state code, then owning country. Each field is required to
 * exist on StatesRow.
 */
using Serenity.ComponentModel;


namespace TellaNex.Administration.Forms;

[FormScript("Administration.States")]
[BasedOnRow(typeof(Entities.StatesRow), CheckNames = true)]
public class StatesForm
{
    public string Name { get; set; }
    public string StateCode { get; set; }
    public long CountryId { get; set; }
}
