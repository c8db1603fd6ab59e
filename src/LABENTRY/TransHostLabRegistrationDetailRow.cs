/*
 * Describes one test line of a lab registration: its LabId, serial number, chosen test with its
 * name pulled from the MasterHostTest join, and the rate, quantity and amount columns. Each
 * property reads and writes through the field object of the same name in RowFields, indexed by the
 * row instance, so a property and its field must be added or renamed together. The save handler
 * fills SrNo, while the list, retrieve and delete handlers run on framework defaults.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using TellaNex.LABENTRY;
using System;
using System.ComponentModel;

namespace TellaNex.LABENTRY
{
    /// <summary>
    /// Maps to Trans_Host_LabRegistrationDetail, with one permission key per operation. The lookup
    /// script uses the View key.
    /// </summary>
    [ConnectionKey("Default"), Module("LABENTRY"), TableName("[dbo].[Trans_Host_LabRegistrationDetail]")]
    [DisplayName("Trans Host Lab Registration Detail"), InstanceName("Trans Host Lab Registration Detail")]
    [ReadPermission(PermissionKeys.TransHostLabRegistrationDetail.View)]
    [InsertPermission(PermissionKeys.TransHostLabRegistrationDetail.Create)]
    [UpdatePermission(PermissionKeys.TransHostLabRegistrationDetail.Update)]
    [DeletePermission(PermissionKeys.TransHostLabRegistrationDetail.Delete)]
    [LookupScript("LABENTRY.TransHostLabRegistrationDetail", Permission = PermissionKeys.TransHostLabRegistrationDetail.View)]
    public sealed class TransHostLabRegistrationDetailRow : LoggingRow<TransHostLabRegistrationDetailRow.RowFields>, IIdRow, INameRow
    {
        /// <summary>
        /// Identity column generated by the database; IdProperty makes it the key that retrieve,
        /// update and delete requests use, even though SrNo and TestCode carry the PrimaryKey
        /// attribute.
        /// </summary>
        [DisplayName("Id"), Hidden, Identity, LookupInclude, IdProperty] 
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Required on every save; the save handler numbers SrNo separately within each LabId
        /// value.
        /// </summary>
        [DisplayName("Lab Id"), Hidden, NotNull, LookupInclude] 
        public Int64? LabId
        {
            get { return fields.LabId[this]; }
            set { fields.LabId[this] = value; }
        }

        /// <summary>
        /// On insert the save handler overwrites any client value with one more than the largest
        /// SrNo already stored for the same LabId.
        /// </summary>
        [DisplayName("Sr No"), PrimaryKey, LookupInclude] 
        public Int32? SrNo
        {
            get { return fields.SrNo[this]; }
            set { fields.SrNo[this] = value; }
        }

        /// <summary>
        /// Foreign key to MasterHostTest.Id, joined under the alias jMasterHostTest; the lookup
        /// editor offers only tests whose IsActive is 1, allows adding a test in place, and
        /// TextualField shows TestName instead of the number.
        /// </summary>
        [DisplayName("TestCode"), PrimaryKey, LookupEditor(typeof(TellaNex.LAB.Entities.MasterHostTestRow), InplaceAdd = true, FilterField = "IsActive", FilterValue = "1", DialogType = "LAB.MasterHostTest"), LeftJoin("jMasterHostTest"), TextualField("TestName"), ForeignKey("[dbo].[MasterHostTest]", "Id"), LookupInclude]
        public Int64? TestCode
        {
            get { return fields.TestCode[this]; }
            set { fields.TestCode[this] = value; }
        }

        /// <summary>
        /// Computed from the jMasterHostTest join rather than stored in this table, so saving a row
        /// does not write it; it also serves as the row's display name and quick-search target.
        /// </summary>
        [DisplayName("Test Name"), QuickSearch, NamePropertyAttribute, Expression("jMasterHostTest.[TestName]"), LookupInclude]
        public String TestName
        {
            get { return fields.TestName[this]; }
            set { fields.TestName[this] = value; }
        }
        
        [DisplayName("Panel Code"), Size(10)]
        public String PanelCode
        {
            get { return fields.PanelCode[this]; }
            set { fields.PanelCode[this] = value; }
        }

        [DisplayName("Reporting Date"), Hidden] 
        public DateTime? ReportingDate
        {
            get { return fields.ReportingDate[this]; }
            set { fields.ReportingDate[this] = value; }
        }

        /// <summary>
        /// Kept as text of at most five characters rather than a time type.
        /// </summary>
        [DisplayName("Reporting Time"), Size(5), Hidden]
        public String ReportingTime
        {
            get { return fields.ReportingTime[this]; }
            set { fields.ReportingTime[this] = value; }
        }

        /// <summary>
        /// The amount fields are decimals with 18 digits, 2 of them after the point, per Size and
        /// Scale.
        /// </summary>
        [DisplayName("Rate"), Size(18), Scale(2)] 
        public Decimal? Rate
        {
            get { return fields.Rate[this]; }
            set { fields.Rate[this] = value; }
        }

        [DisplayName("Qty"), Size(18), Scale(2)] 
        public Decimal? Qty
        {
            get { return fields.Qty[this]; }
            set { fields.Qty[this] = value; }
        }

        [DisplayName("T Rate"), Size(18), Scale(2), Hidden]
        public Decimal? TRate
        {
            get { return fields.TRate[this]; }
            set { fields.TRate[this] = value; }
        }

        [DisplayName("Total Amount"), Size(18), Scale(2)] 
        public Decimal? TAmt
        {
            get { return fields.TAmt[this]; }
            set { fields.TAmt[this] = value; }
        }

        [DisplayName("Disc Amount"), Size(18), Scale(2)] 
        public Decimal? DiscAmt
        {
            get { return fields.DiscAmt[this]; }
            set { fields.DiscAmt[this] = value; }
        }

        /// <summary>
        /// Maps the property to the database column TGTotal.
        /// </summary>
        [DisplayName("Grand Total"), Column("TGTotal"), Size(18), Scale(2)] 
        public Decimal? TgTotal
        {
            get { return fields.TgTotal[this]; }
            set { fields.TgTotal[this] = value; }
        }

        public TransHostLabRegistrationDetailRow()
        {
        }

        /// <summary>
        /// Lets the framework build a row against a given field set.
        /// </summary>
        public TransHostLabRegistrationDetailRow(RowFields fields) : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public Int64Field LabId;
            public Int32Field SrNo;
            public Int64Field TestCode;
            public  StringField TestName;        
            public StringField PanelCode;
            public DateTimeField ReportingDate;
            public StringField ReportingTime;
            public DecimalField Rate;
            public DecimalField Qty;
            public DecimalField TRate;
            public DecimalField TAmt;
            public DecimalField DiscAmt;
            public DecimalField TgTotal;
        }
    }
}
