/*
 * Maps the [dbo].[PrescriptionFrequency] table to a Serenity row that holds an identity id, a
 * required frequency name, a required dose and an optional time text. Each action needs its own
 * key. The lookup script sends every LookupInclude column to the browser, where the FreqCode
 * editor in PrescriptionMedAdviceRow lists frequencies by name and stores the chosen id.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using TellaNex.MedicalMaster;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription;

[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[PrescriptionFrequency]")]
[DisplayName("Prescription Frequency"), InstanceName("Prescription Frequency")]
[ReadPermission("Prescription:PrescriptionFrequency:View")]
[InsertPermission("Prescription:PrescriptionFrequency:Create")]
[UpdatePermission("Prescription:PrescriptionFrequency:Update")]
[DeletePermission("Prescription:PrescriptionFrequency:Delete")]
[LookupScript("Prescription.PrescriptionFrequency", Permission = "Prescription:PrescriptionFrequency:View")]
public sealed class PrescriptionFrequencyRow : LoggingRow<PrescriptionFrequencyRow.RowFields>, IIdRow, INameRow
{
    [DisplayName("Id"), Identity, IdProperty, QuickSearch, LookupInclude]
    public Int64? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// NameProperty makes this the text shown for a frequency in lookups, and NotNull makes a save
    /// without a name fail validation.
    /// </summary>
    [DisplayName("Frequency Name"), Size(200), NotNull, QuickSearch, NameProperty, LookupInclude]
    public String FrequencyName
    {
        get => fields.FrequencyName[this];
        set => fields.FrequencyName[this] = value;
    }

    /// <summary>
    /// Size 20 with Scale 2 allows up to 18 digits before the decimal point and 2 after it, for
    /// example 12.50.
    /// </summary>
    [DisplayName("Dose"), Size(20), Scale(2), NotNull, LookupInclude]
    public Decimal? Dose
    {
        get => fields.Dose[this];
        set => fields.Dose[this] = value;
    }

    [DisplayName("Fr Time"), Size(20), LookupInclude]
    public String FrTime
    {
        get => fields.FrTime[this];
        set => fields.FrTime[this] = value;
    }

    public PrescriptionFrequencyRow()
    {
    }

    public PrescriptionFrequencyRow(RowFields fields)
        : base(fields)
    {
    }

    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField FrequencyName;
        public DecimalField Dose;
        public StringField FrTime;
    }
}
