/*
 * Grid column layout for agenda item types, checked against the row's field names; clicking the id
 * or name opens the record's editor.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Masters.Columns;

[ColumnsScript("Masters.AgendaItemTypes")]
[BasedOnRow(typeof(Entities.AgendaItemTypesRow), CheckNames = true)]
public class AgendaItemTypesColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }

    [EditLink]
    public String Name { get; set; }
}
