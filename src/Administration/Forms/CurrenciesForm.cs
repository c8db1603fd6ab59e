/*
 * Lays out the currency dialog as name then symbol. CheckNames requires both to exist as fields on
 * CurrenciesRow.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.Currencies")]
[BasedOnRow(typeof(Entities.CurrenciesRow), CheckNames = true)]
public class CurrenciesForm
{
    public string CurrencyName { get; set; }

    public string CurrencySymbol { get; set; }
}
