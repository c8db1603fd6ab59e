/*
 * Arranges the warehouse dialog with the name first, a row of narrow location and phone fields
 * next, and then full-width multi-line address and description.
 */
using Serenity.ComponentModel;
using System.ComponentModel;


namespace TellaNex.Administration.Forms;

[FormScript("Administration.Warehouses")]
[BasedOnRow(typeof(Entities.WarehousesRow), CheckNames = true)]
public class WarehousesForm
{
    public string Name { get; set; }
    /// <summary>
    /// UntilNext carries quarter width on to StateId, CityId and Phone. It stops at the FullWidth
    /// on Address.
    /// </summary>
    [QuarterWidth(UntilNext = true)]
    public long CountryId { get; set; }
    public long StateId { get; set; }
    public long CityId { get; set; }
    public string Phone { get; set; }
    [FullWidth, TextAreaEditor]
    public string Address { get; set; }
    [FullWidth, TextAreaEditor]
    public string Description { get; set; }
}
