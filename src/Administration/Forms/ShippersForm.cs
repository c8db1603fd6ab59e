/*
 * Lays out the shipper dialog as company name then phone, and both must exist on ShippersRow.
 */
using Serenity.ComponentModel;

namespace TellaNex.Administration.Forms;

[FormScript("Administration.Shippers")]
[BasedOnRow(typeof(Entities.ShippersRow), CheckNames = true)]
public class ShippersForm
{
    public string CompanyName { get; set; }
    public string Phone { get; set; }
}
