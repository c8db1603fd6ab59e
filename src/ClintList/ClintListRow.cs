/*
 * Maps one record of the ClintList table for the Serenity data layer. Each property reads and
 * writes through a matching field object in RowFields, indexed by the row instance, and the
 * attributes set column names, sizes, labels and permissions. ClId is the identity key, and
 * PubLogCompName is the display name and quick-search text. The save handler works on this row: on
 * every update it derives Sisidkey from Sisid, and it keeps the stored Password when an update
 * sends none.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace TellaNex.ClintList
{
    /// <summary>
    /// Reading and modifying rows both require the same ClintList permission key, and queries run
    /// against the Default connection.
    /// </summary>
    [ConnectionKey("Default"), Module("ClintList"), TableName("[dbo].[ClintList]")]
    [DisplayName("Clint List"), InstanceName("Clint List")]
    [ReadPermission("ClintList:ClintList")]
    [ModifyPermission("ClintList:ClintList")]
    public sealed class ClintListRow : Row<ClintListRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity means the database assigns the value on insert, so it stays null on a new row
        /// until it is saved.
        /// </summary>
        [DisplayName("Cl Id"), Column("ClID"), Identity, IdProperty]
        public Int64? ClId
        {
            get => fields.ClId[this];
            set => fields.ClId[this] = value;
        }

        /// <summary>
        /// As the name property, this value labels a record in lookups and titles, and quick search
        /// matches against it.
        /// </summary>
        [DisplayName("Pub Log Comp Name"), Size(100), QuickSearch, NameProperty]
        public String PubLogCompName
        {
            get => fields.PubLogCompName[this];
            set => fields.PubLogCompName[this] = value;
        }

        [DisplayName("Pub Comp Add1"), Column("PubComp_Add1"), Size(500)]
        public String PubCompAdd1
        {
            get => fields.PubCompAdd1[this];
            set => fields.PubCompAdd1[this] = value;
        }

        [DisplayName("Pub Comp Phone"), Column("PubComp_Phone"), Size(50)]
        public String PubCompPhone
        {
            get => fields.PubCompPhone[this];
            set => fields.PubCompPhone[this] = value;
        }

        [DisplayName("Pub Comp Pin Code"), Column("PubComp_PinCode"), Size(50)]
        public String PubCompPinCode
        {
            get => fields.PubCompPinCode[this];
            set => fields.PubCompPinCode[this] = value;
        }

        [DisplayName("Pub Comp City"), Column("PubComp_City"), Size(100)]
        public String PubCompCity
        {
            get => fields.PubCompCity[this];
            set => fields.PubCompCity[this] = value;
        }

        [DisplayName("Pub Serial Key"), Size(100)]
        public String PubSerialKey
        {
            get => fields.PubSerialKey[this];
            set => fields.PubSerialKey[this] = value;
        }

        [DisplayName("Sisid"), Column("sisid"), Size(100)]
        public String Sisid
        {
            get => fields.Sisid[this];
            set => fields.Sisid[this] = value;
        }

        /// <summary>
        /// On update the save handler replaces any value set here with one derived from Sisid.
        /// </summary>
        [DisplayName("Sisidkey"), Column("sisidkey"), Size(100)]
        public String Sisidkey
        {
            get => fields.Sisidkey[this];
            set => fields.Sisidkey[this] = value;
        }

        [DisplayName("Sysins Date"), Column("sysinsDate")]
        public DateTime? SysinsDate
        {
            get => fields.SysinsDate[this];
            set => fields.SysinsDate[this] = value;
        }

        /// <summary>
        /// SelectLevel.Never leaves this column out of queries unless it is requested explicitly,
        /// so loaded rows normally hold null here.
        /// </summary>
        [DisplayName("Password"), Size(100), MinSelectLevel(SelectLevel.Never)]
        public String Password
        {
            get => fields.Password[this];
            set => fields.Password[this] = value;
        }

        [DisplayName("Active")]
        public Boolean? Active
        {
            get => fields.Active[this];
            set => fields.Active[this] = value;
        }

        public ClintListRow()
            : base()
        {
        }

        public ClintListRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Holds one field object per mapped column, and the property accessors above index these
        /// with the row to get and set values.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int64Field ClId;
            public StringField PubLogCompName;
            public StringField PubCompAdd1;
            public StringField PubCompPhone;
            public StringField PubCompPinCode;
            public StringField PubCompCity;
            public StringField PubSerialKey;
            public StringField Sisid;
            public StringField Sisidkey;
            public DateTimeField SysinsDate;
            public StringField Password;
            public BooleanField Active;
        }
    }
}
