/*
 * Maps the Companies table to a Serenity row. Each property reads and writes its value through the
 * matching field object in RowFields. Its attributes give the column, size and display name and,
 * for CurrencyId, a left join to Currencies that supplies the symbol. Implementing
 * IIsActiveDeletedRow turns deletes into changes of the IsActive flag. Besides the name, currency
 * and messaging settings, most columns hold ABDM gateway settings and session values, all stored
 * as plain strings whatever their content.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Entities
{
    /// <summary>
    /// The hospital's own settings: the first row with Id > 0 gives the report headers and the
    /// currency symbol, the doctors' SMS numbers, the base URL of bill links and the ABDM gateway
    /// settings and session.
    /// </summary>
    [ConnectionKey("Default"), Module("Administration"), TableName("[dbo].[Companies]")]
    [DisplayName("Companies"), InstanceName("Company")]
    [ReadPermission("Administration:General")]
    [ModifyPermission("Administration:General")]
    public sealed class CompaniesRow : Row<CompaniesRow.RowFields>, IIdRow, INameRow, IIsActiveDeletedRow
    {
        /// <summary>
        /// Identity: the database assigns it on insert, and a new row leaves it null.
        /// </summary>
        [DisplayName("Id"), Identity, IdProperty]
        public Int64? Id
        {
            // Values live in the row and are reached through the shared field objects; every
            // accessor in this class follows this pattern, so each property needs a field of the
            // same name in RowFields.
            get { return fields.Id[this]; }
            set { fields.Id[this] = value; }
        }

        /// <summary>
        /// Shown as the company name; every report and save handler takes the first company with
        /// Id > 0.
        /// </summary>
        [DisplayName("Company Name"), Size(200), NotNull, QuickSearch, NameProperty]
        public String CompanyName
        {
            get { return fields.CompanyName[this]; }
            set { fields.CompanyName[this] = value; }
        }

        /// <summary>
        /// jCurrency is the join alias that CurrencyCurrencySymbol's expression uses, so renaming
        /// it breaks that field. Because it is a left join, companies without a currency still
        /// appear in results, with a null symbol.
        /// </summary>
        [DisplayName("Currency"), ForeignKey("[dbo].[Currencies]", "Id"), LeftJoin("jCurrency")]
        public Int64? CurrencyId
        {
            get { return fields.CurrencyId[this]; }
            set { fields.CurrencyId[this] = value; }
        }

        /// <summary>
        /// Joined in, so the bill and report queries select it next to SelectTableFields().
        /// </summary>
        [DisplayName("Currency Symbol"), Expression("jCurrency.[CurrencySymbol]")]
        public String CurrencyCurrencySymbol
        {
            // This is not a Companies column, so a save does not store it; to change the symbol
            // shown, change CurrencyId.
            get { return fields.CurrencyCurrencySymbol[this]; }
            set { fields.CurrencyCurrencySymbol[this] = value; }
        }

        /// <summary>
        /// Raw SQL reads BaseURL from the company WHERE IsActive=1; a delete sets it to -1, and
        /// Undelete back to 1.
        /// </summary>
        [DisplayName("Is Active"), NotNull, DefaultValue(1)]
        public Int32? IsActive
        {
            // NotNull with DefaultValue(1), so a new company starts active unless the request sets
            // another value.
            get { return fields.IsActive[this]; }
            set { fields.IsActive[this] = value; }
        }

        /// <summary>
        /// Base of the QR/SMS bill links the OPD, charges and refund save handlers build.
        /// </summary>
        [DisplayName("Base URL"), Size(500)]
        public String BaseURL
        {
            get { return fields.BaseURL[this]; }
            set { fields.BaseURL[this] = value; }
        }

        /// <summary>
        /// Doctor mobiles that bill, refund, room-change and test-result messages are sent to.
        /// </summary>
        [DisplayName("Docter Mobil 1"), Size(20)]
        public String DocterMobil1
        {
            // Each mobile pairs with the flag of the same number below: DocterMobil1 with
            // Docter1sms, and DocterMobil2 with Docter2sms.
            get { return fields.DocterMobil1[this]; }
            set { fields.DocterMobil1[this] = value; }
        }

        [DisplayName("Docter Mobil 2"), Size(20)]
        public String DocterMobil2
        {
            get { return fields.DocterMobil2[this]; }
            set { fields.DocterMobil2[this] = value; }
        }

        /// <summary>
        /// Test results go to a doctor's mobile only when its flag is true.
        /// </summary>
        [DisplayName("Docter 1 SMS")]
        public Boolean? Docter1sms
        {
            get { return fields.Docter1sms[this]; }
            set { fields.Docter1sms[this] = value; }
        }

        [DisplayName("Docter 2 SMS")]
        public Boolean? Docter2sms
        {
            get { return fields.Docter2sms[this]; }
            set { fields.Docter2sms[this] = value; }
        }

        /// <summary>
        /// ABDM gateway settings read by ABDMController.
        /// </summary>
        [DisplayName("Client Id"), Size(200)]
        public String clientId
        {
            // The row applies no conversion to any ABDM value; each is read and saved as the
            // string held in its column.
            get { return fields.clientId[this]; }
            set { fields.clientId[this] = value; }
        }

        [DisplayName("Client Secret"), Size(200)]
        public String clientSecret
        {
            get { return fields.clientSecret[this]; }
            set { fields.clientSecret[this] = value; }
        }

        /// <summary>
        /// The property is named client_credentials but shown as Grant Type; code that reads it
        /// must use the property name.
        /// </summary>
        [DisplayName("Grant Type"), Size(100)]
        public String client_credentials
        {
            get { return fields.client_credentials[this]; }
            set { fields.client_credentials[this] = value; }
        }

        /// <summary>
        /// With no Column attribute, Serenity maps this to a column named Gegateway, spelled
        /// exactly as the property is, so renaming the property changes the column it expects.
        /// </summary>
        [DisplayName("Gateway URL"), Size(500)]
        public String Gegateway
        {
            get { return fields.Gegateway[this]; }
            set { fields.Gegateway[this] = value; }
        }

        [DisplayName("API URL"), Size(500)]
        public String APIURL
        {
            get { return fields.APIURL[this]; }
            set { fields.APIURL[this] = value; }
        }

        /// <summary>
        /// The gateway's public key (base64), used to RSA-encrypt Aadhaar, DL and mobile numbers.
        /// </summary>
        [DisplayName("Login Id")]
        public String loginId
        {
            // Unlike its neighbours it has no Size attribute, so no length is set for this column.
            get { return fields.loginId[this]; }
            set { fields.loginId[this] = value; }
        }

        /// <summary>
        /// The next twelve properties form three groups of four, for Aadhaar, mobile and DL, each
        /// with a login value, an OTP value and two scopes.
        /// </summary>
        [DisplayName("Login Aadhar"), Size(100)]
        public String loginaadhar
        {
            get { return fields.loginaadhar[this]; }
            set { fields.loginaadhar[this] = value; }
        }

        [DisplayName("OTP Aadhar"), Size(100)]
        public String otpaadhar
        {
            get { return fields.otpaadhar[this]; }
            set { fields.otpaadhar[this] = value; }
        }

        [DisplayName("Scope Aadhar 1"), Size(100)]
        public String scopeaadhar1
        {
            get { return fields.scopeaadhar1[this]; }
            set { fields.scopeaadhar1[this] = value; }
        }

        [DisplayName("Scope Aadhar 2"), Size(100)]
        public String scopeaadhar2
        {
            get { return fields.scopeaadhar2[this]; }
            set { fields.scopeaadhar2[this] = value; }
        }

        [DisplayName("Login Mobil"), Size(100)]
        public String loginmobil
        {
            get { return fields.loginmobil[this]; }
            set { fields.loginmobil[this] = value; }
        }

        [DisplayName("OTP Mobil"), Size(100)]
        public String otpmobil
        {
            get { return fields.otpmobil[this]; }
            set { fields.otpmobil[this] = value; }
        }

        [DisplayName("Scope Mob 1"), Size(100)]
        public String scopemob1
        {
            get { return fields.scopemob1[this]; }
            set { fields.scopemob1[this] = value; }
        }

        [DisplayName("Scope Mob 2"), Size(100)]
        public String scopemob2
        {
            get { return fields.scopemob2[this]; }
            set { fields.scopemob2[this] = value; }
        }

        [DisplayName("Login DL"), Size(100)]
        public String loginDL
        {
            get { return fields.loginDL[this]; }
            set { fields.loginDL[this] = value; }
        }

        [DisplayName("OTP DL"), Size(100)]
        public String optDL
        {
            // Named optDL while the display says OTP DL; the column and the RowFields field use
            // optDL too.
            get { return fields.optDL[this]; }
            set { fields.optDL[this] = value; }
        }

        [DisplayName("Scope DL 1"), Size(100)]
        public String scopeDL1
        {
            get { return fields.scopeDL1[this]; }
            set { fields.scopeDL1[this] = value; }
        }

        [DisplayName("Scope DL 2"), Size(100)]
        public String scopeDL2
        {
            get { return fields.scopeDL2[this]; }
            set { fields.scopeDL2[this] = value; }
        }

        /// <summary>
        /// X_HIU_ID and X_CM_ID are Size(100) strings whose display names use hyphens that C# names
        /// cannot contain.
        /// </summary>
        [DisplayName("X-HIU-ID"), Size(100)]
        public String X_HIU_ID
        {
            get { return fields.X_HIU_ID[this]; }
            set { fields.X_HIU_ID[this] = value; }
        }

        [DisplayName("X-CM-ID"), Size(100)]
        public String X_CM_ID
        {
            get { return fields.X_CM_ID[this]; }
            set { fields.X_CM_ID[this] = value; }
        }

        /// <summary>
        /// The session token that ABDMController.setdata stores in accessToken; null means no
        /// session yet.
        /// </summary>
        [DisplayName("Access Token"), Column("accessToken")]
        public String token
        {
            // Column("accessToken") maps the token property to the accessToken column, so raw SQL
            // must use accessToken while row code uses token.
            get { return fields.token[this]; }
            set { fields.token[this] = value; }
        }

        /// <summary>
        /// Written by raw UPDATE statements in ABDMController (setTranID, setdata).
        /// </summary>
        [DisplayName("Transaction Id"), Size(100)]
        public String TRID
        {
            get { return fields.TRID[this]; }
            set { fields.TRID[this] = value; }
        }

        [DisplayName("Expires In"), Size(50)]
        public String expiresIn
        {
            // Held as a string, not a number, so any arithmetic on it needs parsing first.
            get { return fields.expiresIn[this]; }
            set { fields.expiresIn[this] = value; }
        }

        [DisplayName("Refresh Expires In"), Size(50)]
        public String refreshExpiresIn
        {
            get { return fields.refreshExpiresIn[this]; }
            set { fields.refreshExpiresIn[this] = value; }
        }

        [DisplayName("Refresh Token")]
        public String refreshToken
        {
            // Like loginId, it has no Size, so the column length is not bounded here.
            get { return fields.refreshToken[this]; }
            set { fields.refreshToken[this] = value; }
        }

        [DisplayName("Token Type"), Size(50)]
        public String tokenType
        {
            get { return fields.tokenType[this]; }
            set { fields.tokenType[this] = value; }
        }

        /// <summary>
        /// Serenity's delete and undelete handlers find the active flag through this member; the
        /// row implements no other deletion interface, so without it a delete would remove the
        /// company row.
        /// </summary>
        Int32Field IIsActiveDeletedRow.IsActiveField => fields.IsActive;

        public CompaniesRow()
            : base()
        {
        }

        /// <summary>
        /// Takes a given field set, for a row bound to fields other than the default
        /// CompaniesRow.Fields.
        /// </summary>
        public CompaniesRow(RowFields fields)
            : base(fields)
        {
        }

        /// <summary>
        /// Derives from RowFieldsBase, not LoggingRowFields as some other rows here do, so
        /// companies carry only the fields listed below.
        /// </summary>
        public class RowFields : RowFieldsBase
        {
            public Int64Field Id;
            public StringField CompanyName;
            public Int64Field CurrencyId;
            /// <summary>
            /// Declared like the others, but its values come from the jCurrency join.
            /// </summary>
            public StringField CurrencyCurrencySymbol;
            public Int32Field IsActive;
            public StringField BaseURL;
            public StringField DocterMobil1;
            public StringField DocterMobil2;
            public BooleanField Docter1sms;
            public BooleanField Docter2sms;
            public StringField clientId;
            public StringField clientSecret;
            public StringField client_credentials;
            public StringField Gegateway;
            public StringField APIURL;
            public StringField loginId;
            public StringField loginaadhar;
            public StringField otpaadhar;
            public StringField scopeaadhar1;
            public StringField scopeaadhar2;
            public StringField loginmobil;
            public StringField otpmobil;
            public StringField scopemob1;
            public StringField scopemob2;
            public StringField loginDL;
            public StringField optDL;
            public StringField scopeDL1;
            public StringField scopeDL2;
            public StringField X_HIU_ID;
            public StringField X_CM_ID;
            /// <summary>
            /// Holds the accessToken column value despite its name.
            /// </summary>
            public StringField token;
            public StringField TRID;
            public StringField expiresIn;
            public StringField refreshExpiresIn;
            public StringField refreshToken;
            public StringField tokenType;
        }
    }
}
