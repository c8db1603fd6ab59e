/*
 * Maps the Currencies table to a Serenity row with an identity key, a required name and an
 * optional symbol. RowFields extends LoggingRowFields, so that base's fields come along with these
 * three.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// Currencies, edited with CurrenciesForm. A company points at one (CompaniesRow.CurrencyId),
    /// which gives the symbol on bills and reports and the default currency; a delete only marks
    /// the record.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Currencies]")]
    [DisplayName("Currencies"), InstanceName("Currency")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class CurrenciesRow : LoggingRow<CurrenciesRow.RowFields>, IIdRow, INameRow
    {
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// NameProperty makes the name the row's display text; CompanyGetDefaultCurrencyHandler
        /// returns it as CurrencyName.
        /// </summary>
        [DisplayName("Currency Name"), Size(100), NotNull, QuickSearch, NameProperty]
        public String CurrencyName
        {
            get { return fields.CurrencyName[this]; }
            set { fields.CurrencyName[this] = value; }
        }

        /// <summary>
        /// Optional: with no symbol, GetDefaultCurrency returns a null CurrencySymbol even though
        /// the currency exists, and CompaniesRow.CurrencyCurrencySymbol also reads null through its
        /// join.
        /// </summary>
        [DisplayName("Currency Symbol"), Size(20)]
        public String CurrencySymbol
        {
            get { return fields.CurrencySymbol[this]; }
            set { fields.CurrencySymbol[this] = value; }
        }

        public CurrenciesRow()
            : base()
        {
        }

        public CurrenciesRow(RowFields fields)
            : base(fields)
        {
        }

        public class RowFields : LoggingRowFields
        {
            public Int64Field Id;
            public StringField CurrencyName;
            public StringField CurrencySymbol;
        }
    }
}
