/*
 * Defines the editor fields of the Message.Message form, in order. Each property maps by name to a
 * MessageRow field, which supplies its label, size and required rule. Id is absent, so the form
 * never edits it.
 */
using Serenity.ComponentModel;

namespace TellaNex.Message.Forms;

[FormScript("Message.Message")]
[BasedOnRow(typeof(MessageRow), CheckNames = true)]
public class MessageForm
{
    public string Phone { get; set; }
    public string Message { get; set; }
    public string Attachment { get; set; }
    public bool Isattachmenti { get; set; }
    public bool IsDocument { get; set; }
    public bool IsMedia { get; set; }
    public bool Send { get; set; }
}
