/*
 * Declares the agenda item grid columns under Meeting.AgendaItems; CheckNames requires every
 * property to exist on AgendaItemsRow, and EditLink cells open the item's editor.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Meeting.Columns;

[ColumnsScript("Meeting.AgendaItems")]
[BasedOnRow(typeof(Entities.AgendaItemsRow), CheckNames = true)]
public class AgendaItemsColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    [EditLink]
    public String Title { get; set; }
    public String Description { get; set; }
    public String ItemTypeName { get; set; }
    public String RequestedByFullName { get; set; }
    public Int32 SequenceNo { get; set; }
}
