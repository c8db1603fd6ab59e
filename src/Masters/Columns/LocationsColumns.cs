/*
 * Grid column layout for locations, checked against the row's field names; id and name open the
 * editor, and the remaining columns show place, address and coordinates.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns;

[ColumnsScript("Masters.Locations")]
[BasedOnRow(typeof(Entities.LocationsRow), CheckNames = true)]
public class LocationsColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    [EditLink]
    public String Name { get; set; }

    /// <summary>
    /// Country, state and city each get a quick filter above the grid, so users can narrow the list
    /// without opening the filter dialog.
    /// </summary>
    [QuickFilter]
    public String CountryName { get; set; }

    [QuickFilter]
    public String StateName { get; set; }

    [QuickFilter]
    public String CityName { get; set; }
    public String Address { get; set; }
    public String Latitude { get; set; }
    public String Longitude { get; set; }
}
