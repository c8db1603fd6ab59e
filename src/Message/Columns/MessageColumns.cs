/*
 * Lists the grid columns for the Message.Message columns script, in display order. BasedOnRow with
 * CheckNames ties each property by name to a MessageRow field and takes that field's settings.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using Serenity.ComponentModel;

namespace TellaNex.Message.Columns;

[ColumnsScript("Message.Message")]
[BasedOnRow(typeof(MessageRow), CheckNames = true)]
public class MessageColumns
{
    /// <summary>
    /// EditLink makes the cell open the edit dialog; the display name is a localization key, not
    /// literal text.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    public string Phone { get; set; }
    [EditLink]
    public string Message { get; set; }
    public string Attachment { get; set; }
    public bool Isattachmenti { get; set; }
    public bool IsDocument { get; set; }
    public bool IsMedia { get; set; }
    public bool Send { get; set; }
}
