/*
 * Maps the FinancialPeriod table to a Serenity logging row: an identity key, a company link, start
 * and end dates, a Closed value and a VrTypeOpened text. The class derives from LoggingRow and its
 * fields from LoggingRowFields, so any fields that base declares become part of this field set. It
 * implements IIdRow only and marks no NameProperty.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration
{
    /// <summary>
    /// Financial periods of a company: their dates, whether the period is closed and which voucher
    /// types are open in it.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[FinancialPeriod]")]
    [DisplayName("Financial Period"), InstanceName("Financial Period")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class FinancialPeriodRow : LoggingRow<FinancialPeriodRow.RowFields>, IIdRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// CompCode holds an Int64 id that is matched against Companies.Id through the left join
        /// jCompany.
        /// </summary>
        [DisplayName("Company"), ForeignKey("[dbo].[Companies]", "Id"), LeftJoin("jCompany")]
        public Int64? CompCode
        {
            get { return fields.CompCode[this]; }
            set { fields.CompCode[this] = value; }
        }

        /// <summary>
        /// StartDate and EndDate are both nullable, and the row sets no rule that one comes before
        /// the other.
        /// </summary>
        [DisplayName("Start Date")]
        public DateTime? StartDate
        {
            get { return fields.StartDate[this]; }
            set { fields.StartDate[this] = value; }
        }

        [DisplayName("End Date")]
        public DateTime? EndDate
        {
            get { return fields.EndDate[this]; }
            set { fields.EndDate[this] = value; }
        }

        /// <summary>
        /// Closed is an Int32, not a Boolean; the row gives its values no meaning.
        /// </summary>
        [DisplayName("Closed")]
        public Int32? Closed
        {
            get { return fields.Closed[this]; }
            set { fields.Closed[this] = value; }
        }

        [DisplayName("Vr Type Opened"), Size(200), QuickSearch]
        public String VrTypeOpened
        {
            get { return fields.VrTypeOpened[this]; }
            set { fields.VrTypeOpened[this] = value; }
        }

        public FinancialPeriodRow()
            : base()
        {
        }

        public FinancialPeriodRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public Int64Field CompCode;
            public DateTimeField StartDate;
            public DateTimeField EndDate;
            public Int32Field Closed;
            public StringField VrTypeOpened;
        }
    }
}
