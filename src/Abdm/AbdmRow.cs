/*
 * Maps one verified ABHA profile to a row of [dbo].[ABDM] on the Default connection for Serenity's
 * generic list, read and edit services. Each of those services is gated by its own ABDM permission
 * key. Every property reads and writes its value through the field of the same name in RowFields,
 * which Serenity pairs with the property by name, so a rename must change both. Apart from the
 * identity Id, InsertDate and InsertUserId, every value is a string sized to the profile field it
 * holds, including the date of birth.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Abdm
{
    /// <summary>
    /// An ABHA profile verified through the ABDM gateway: ABDMController.setdataABDM inserts one row
    /// per successful OTP verification (raw SQL; this row names the table and its connection).
    /// </summary>
    [ConnectionKey("Default"), Module("Abdm"), TableName("[dbo].[ABDM]")]
    [DisplayName("ABDM"), InstanceName("ABDM")]
    [ReadPermission(PermissionKeys.ABDM.View)]
    [InsertPermission(PermissionKeys.ABDM.Create)]
    [UpdatePermission(PermissionKeys.ABDM.Update)]
    [DeletePermission(PermissionKeys.ABDM.Delete)]
    public sealed class AbdmRow : Row<AbdmRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity: the database assigns Id on insert, so a value set here before saving is not
        /// the one stored.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id { get => fields.Id[this]; set => fields.Id[this] = value; }

        /// <summary>
        /// First name is the row's display text (NameProperty). It is also one of the four columns,
        /// with last name, mobile and ABHA number, that the grid's quick search matches.
        /// </summary>
        [DisplayName("First Name"), Size(100), QuickSearch, NameProperty]
        public String firstName { get => fields.firstName[this]; set => fields.firstName[this] = value; }

        [DisplayName("Middle Name"), Size(100)]
        public String middleName { get => fields.middleName[this]; set => fields.middleName[this] = value; }

        [DisplayName("Last Name"), Size(100), QuickSearch]
        public String lastName { get => fields.lastName[this]; set => fields.lastName[this] = value; }

        /// <summary>
        /// The date of birth is kept as text of at most 20 characters, not as a DateTime, so no
        /// date parsing or range check applies to it here.
        /// </summary>
        [DisplayName("Date of Birth"), Size(20)]
        public String dob { get => fields.dob[this]; set => fields.dob[this] = value; }

        [DisplayName("Gender"), Size(10)]
        public String gender { get => fields.gender[this]; set => fields.gender[this] = value; }

        /// <summary>Base64 image from the profile.</summary>
        [DisplayName("Photo")]
        public String photo { get => fields.photo[this]; set => fields.photo[this] = value; }

        [DisplayName("Mobile"), Size(20), QuickSearch]
        public String mobile { get => fields.mobile[this]; set => fields.mobile[this] = value; }

        [DisplayName("Email"), Size(100)]
        public String email { get => fields.email[this]; set => fields.email[this] = value; }

        [DisplayName("PHR Address"), Size(500)]
        public String phrAddress { get => fields.phrAddress[this]; set => fields.phrAddress[this] = value; }

        [DisplayName("Address"), Size(500)]
        public String address { get => fields.address[this]; set => fields.address[this] = value; }

        [DisplayName("District Code"), Size(10)]
        public String districtCode { get => fields.districtCode[this]; set => fields.districtCode[this] = value; }

        [DisplayName("ABHA Type"), Size(20)]
        public String abhaType { get => fields.abhaType[this]; set => fields.abhaType[this] = value; }

        [DisplayName("State Code"), Size(10)]
        public String stateCode { get => fields.stateCode[this]; set => fields.stateCode[this] = value; }

        [DisplayName("Pin Code"), Size(10)]
        public String pinCode { get => fields.pinCode[this]; set => fields.pinCode[this] = value; }

        [DisplayName("State Name"), Size(100)]
        public String stateName { get => fields.stateName[this]; set => fields.stateName[this] = value; }

        [DisplayName("District Name"), Size(100)]
        public String districtName { get => fields.districtName[this]; set => fields.districtName[this] = value; }

        /// <summary>
        /// This is the same number AbdmRepository.SaveToken uses as the key for the user's tokens.
        /// On this row it is a plain searchable column of up to 20 characters, and nothing here
        /// marks it unique.
        /// </summary>
        [DisplayName("ABHA Number"), Size(20), QuickSearch]
        public String ABHANumber { get => fields.ABHANumber[this]; set => fields.ABHANumber[this] = value; }

        [DisplayName("ABHA Status"), Size(20)]
        public String abhaStatus { get => fields.abhaStatus[this]; set => fields.abhaStatus[this] = value; }

        /// <summary>
        /// These are plain columns on a Row, not on a logging base class, so this row fills neither
        /// InsertDate nor InsertUserId itself; they hold only what the inserting code writes.
        /// </summary>
        [DisplayName("Insert Date")]
        public DateTime? InsertDate { get => fields.InsertDate[this]; set => fields.InsertDate[this] = value; }

        [DisplayName("Insert User Id")]
        public Int32? InsertUserId { get => fields.InsertUserId[this]; set => fields.InsertUserId[this] = value; }

        public AbdmRow() : base() { }

        /// <summary>
        /// Builds a row over a supplied field set instead of the default one that the parameterless
        /// constructor uses.
        /// </summary>
        public AbdmRow(RowFields fields) : base(fields) { }

        /// <summary>
        /// Declares one field per property; Serenity creates these instances, and each field name
        /// must match its property for the indexers above to resolve.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField firstName;
            public StringField middleName;
            public StringField lastName;
            public StringField dob;
            public StringField gender;
            public StringField photo;
            public StringField mobile;
            public StringField email;
            public StringField phrAddress;
            public StringField address;
            public StringField districtCode;
            public StringField abhaType;
            public StringField stateCode;
            public StringField pinCode;
            public StringField stateName;
            public StringField districtName;
            public StringField ABHANumber;
            public StringField abhaStatus;
            public DateTimeField InsertDate;
            public Int32Field InsertUserId;
        }
    }
}
