/*
 * Maps the Message table on the Default connection to a Serenity row. Each property reads and
 * writes its value through the shared RowFields object, indexed by the row instance. The
 * attributes fix column sizes, nullability, the key, the display name and the permissions.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Message
{
    /// <summary>
    /// Message:Message is needed to read, and the same key to modify. The endpoint and page
    /// controllers enforce both by pointing at this row.
    /// </summary>
    [ConnectionKey("Default"), Module("Message"), TableName("[dbo].[Message]")]
    [DisplayName("Message"), InstanceName("Message")]
    [ReadPermission(@"Message:Message")]
    [ModifyPermission(@"Message:Message")]
    public sealed class MessageRow : Row<MessageRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// The database generates the key; IIdRow and IdProperty make it the id used by retrieve,
        /// update and delete requests.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id { get => fields.Id[this]; set => fields.Id[this] = value; }

        [DisplayName("Phone"), Size(12), NotNull]
        public String Phone { get => fields.Phone[this]; set => fields.Phone[this] = value; }

        /// <summary>
        /// The required body text of up to 5000 characters. It is searched by quick search and is
        /// the name shown for a record.
        /// </summary>
        [DisplayName("Message"), Size(5000), NotNull, QuickSearch, NameProperty]
        public String Message { get => fields.Message[this]; set => fields.Message[this] = value; }

        /// <summary>
        /// Nullable, unlike Phone and Message, so a message can be saved without an attachment.
        /// </summary>
        [DisplayName("Attachment"), Size(2000)]
        public String Attachment { get => fields.Attachment[this]; set => fields.Attachment[this] = value; }

        [DisplayName("Isattachmenti")]
        public Boolean? Isattachmenti { get => fields.Isattachmenti[this]; set => fields.Isattachmenti[this] = value; }

        [DisplayName("Is Document")]
        public Boolean? IsDocument { get => fields.IsDocument[this]; set => fields.IsDocument[this] = value; }

        [DisplayName("Is Media")]
        public Boolean? IsMedia { get => fields.IsMedia[this]; set => fields.IsMedia[this] = value; }

        [DisplayName("Send")]
        public Boolean? Send { get => fields.Send[this]; set => fields.Send[this] = value; }
        
        public MessageRow() : base() {}
        public MessageRow(RowFields fields) : base(fields) {}

        /// <summary>
        /// Holds one field object per column. Serenity reaches these through the fields member in
        /// each property above.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField Phone;
            public StringField Message;
            public StringField Attachment;
            public BooleanField Isattachmenti;
            public BooleanField IsDocument;
            public BooleanField IsMedia;
            public BooleanField Send;
        }
    }
}
