/*
 * Maps [dbo].[PrescriptionMedAdvice] to a Serenity row for one medicine entry. It holds a required
 * Pid, a serial number, and codes chosen through lookup editors for composition, item, frequency
 * and category. Beside these are text columns for the matching names, dose, days, time and
 * remarks. A single key, Prescription:PrescriptionMedAdvice, guards both reading and every kind of
 * change. Code and name pairs such as FreqCode and FreqName are separate columns with no join
 * between them, so whatever writes the row must fill in both.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using TellaNex.MedicalMaster;
using System;
using System.ComponentModel;

namespace TellaNex.Prescription;

[ConnectionKey("Default"), Module("Prescription"), TableName("[dbo].[PrescriptionMedAdvice]")]
[DisplayName("Prescription Med Advice"), InstanceName("Prescription Med Advice")]
[ReadPermission("Prescription:PrescriptionMedAdvice")]
[ModifyPermission("Prescription:PrescriptionMedAdvice")]
public sealed class PrescriptionMedAdviceRow : LoggingRow<PrescriptionMedAdviceRow.RowFields>, IIdRow, INameRow
{
    /// <summary>
    /// The identity id is hidden from forms and grids and is assigned by the database on insert.
    /// </summary>
    [Hidden, DisplayName("Id"), Identity, IdProperty]
    public Int64? Id
    {
        get => fields.Id[this];
        set => fields.Id[this] = value;
    }

    /// <summary>
    /// The property is named Pid but maps to the column PID; because it is NotNull, a save without
    /// it is rejected even though the form never shows it.
    /// </summary>
    [Hidden, DisplayName("Pid"), Column("PID"), NotNull]
    public Int64? Pid
    {
        get => fields.Pid[this];
        set => fields.Pid[this] = value;
    }

    [Hidden, DisplayName("Sr No"), Column("SrNO")]
    public Int64? SrNo
    {
        get => fields.SrNo[this];
        set => fields.SrNo[this] = value;
    }

    /// <summary>
    /// Like Pid, this field is hidden yet required, so it must be set outside the form; InplaceAdd
    /// lets the editor open the MasterMedComposition dialog to add an entry that does not exist
    /// yet.
    /// </summary>
    [Hidden, DisplayName("Composition Code"), NotNull, LookupEditor(typeof(MasterMedCompositionRow), InplaceAdd = true, DialogType = "MedicalMaster.MasterMedComposition")]
    public Int64? CompositionCode
    {
        get => fields.CompositionCode[this];
        set => fields.CompositionCode[this] = value;
    }

    [DisplayName("Item Code"), NotNull, LookupEditor(typeof(MasterMedItemRow), InplaceAdd = true, DialogType = "MedicalMaster.MasterMedItem")]
    public Int64? ItemCode
    {
        get => fields.ItemCode[this];
        set => fields.ItemCode[this] = value;
    }

    [DisplayName("Medicine"), Size(200), QuickSearch, NameProperty]
    public String Medicine
    {
        get => fields.Medicine[this];
        set => fields.Medicine[this] = value;
    }

    /// <summary>
    /// The editor reads the lookup script of PrescriptionFrequencyRow, so choosing a frequency also
    /// needs the Prescription:PrescriptionFrequency:View key.
    /// </summary>
    [DisplayName("Freq Code"), NotNull, LookupEditor(typeof(PrescriptionFrequencyRow), InplaceAdd = true, DialogType = "Prescription.PrescriptionFrequency")]
    public Int64? FreqCode
    {
        get => fields.FreqCode[this];
        set => fields.FreqCode[this] = value;
    }

    [DisplayName("Freq Name"), Size(200)]
    public String FreqName
    {
        get => fields.FreqName[this];
        set => fields.FreqName[this] = value;
    }

    [DisplayName("Categ Code"), NotNull, LookupEditor(typeof(MasterMedCategoryRow), InplaceAdd = true, DialogType = "MedicalMaster.MasterMedCategory")]
    public Int64? CategCode
    {
        get => fields.CategCode[this];
        set => fields.CategCode[this] = value;
    }

    [DisplayName("Categ"), Size(200)]
    public String Categ
    {
        get => fields.Categ[this];
        set => fields.Categ[this] = value;
    }

    [DisplayName("Dose"), Size(20), Scale(2), NotNull]
    public Decimal? Dose
    {
        get => fields.Dose[this];
        set => fields.Dose[this] = value;
    }

    /// <summary>
    /// Size(20) caps remarks at 20 characters.
    /// </summary>
    [DisplayName("Remarks"), Size(20)]
    public String Remarks
    {
        get => fields.Remarks[this];
        set => fields.Remarks[this] = value;
    }

    [DisplayName("Days"), NotNull]
    public Int64? Days
    {
        get => fields.Days[this];
        set => fields.Days[this] = value;
    }

    [DisplayName("Fr Time"), Size(20)]
    public String FrTime
    {
        get => fields.FrTime[this];
        set => fields.FrTime[this] = value;
    }

    [DisplayName("Composition"), Size(200)]
    public String Composition
    {
        get => fields.Composition[this];
        set => fields.Composition[this] = value;
    }

    public PrescriptionMedAdviceRow()
    {
    }

    public PrescriptionMedAdviceRow(RowFields fields)
        : base(fields)
    {
    }

    /// <summary>
    /// Fields bind to properties by name, not by position, so this order does not need to follow
    /// the order of the properties.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public Int64Field Pid;
        public Int64Field SrNo;
        public Int64Field ItemCode;
        public StringField Medicine;
        public Int64Field FreqCode;
        public StringField FreqName;
        public Int64Field CategCode;
        public StringField Categ;
        public DecimalField Dose;
        public StringField Remarks;
        public Int64Field Days;
        public StringField FrTime;
        public Int64Field CompositionCode;
        public StringField Composition;
    }
}
