/*
 * Maps the Languages table to a Serenity row that holds a code and a display name for each
 * language. Unlike the other rows here, it uses an Int32 key and the Administration:Security
 * permission for both reading and changing.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Languages of the user interface, edited with LanguageForm and listed with LanguageColumns.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Languages]")]
    [DisplayName("Languages"), InstanceName("Language")]
    [ReadPermission("Administration:Security")]
    [ModifyPermission("Administration:Security")]
    public sealed class LanguageRow : Row<LanguageRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int32? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// LanguageId is a required code of up to ten characters, separate from the numeric Id key;
        /// QuickSearch matches it as well as the name.
        /// </summary>
        [DisplayName("Language Id"), Size(10), NotNull, QuickSearch]
        public String LanguageId
        {
            get { return fields.LanguageId[this]; }
            set { fields.LanguageId[this] = value; }
        }

        /// <summary>
        /// The name, not the code, is the display text for this row.
        /// </summary>
        [DisplayName("Language Name"), Size(50), NotNull, QuickSearch, NameProperty]
        public String LanguageName
        {
            get { return fields.LanguageName[this]; }
            set { fields.LanguageName[this] = value; }
        }

        public LanguageRow()
            : base()
        {
        }

        public LanguageRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : RowFieldsBase
        {
            public Int32Field Id;
            public StringField LanguageId;
            public StringField LanguageName;
        }
    }
}
