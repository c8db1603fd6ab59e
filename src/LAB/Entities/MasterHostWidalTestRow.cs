/*
 * Maps one record of the MasterHostWidalTest table for Serenity: each property reads and writes
 * its value through the matching field object in the nested RowFields class, and the class
 * attributes fix the connection, table, permissions and a client lookup script. The identity Id
 * serves as the row's id, while TestCode and SrNo together form the primary key and WidalTestName
 * is the display name.
 */
using Serenity.ComponentModel;
using Serenity.Data;
using Serenity.Data.Mapping;
using System;
using System.ComponentModel;
using System.Reflection;

namespace TellaNex.LAB.Entities;

/// <summary>
/// Reading and modifying both require the LAB:MasterHostWidalTest permission, while the lookup
/// script declares its own permission key, so who may load the lookup is set apart from who may
/// read the table.
/// </summary>
[ConnectionKey("Default"), Module("LAB"), TableName("[dbo].[MasterHostWidalTest]")]
[DisplayName("Master Host Widal Test"), InstanceName("Master Host Widal Test")]
[ReadPermission("LAB:MasterHostWidalTest")]
[ModifyPermission("LAB:MasterHostWidalTest")]
[LookupScript("LAB.MasterHostWidalTest", Permission = "*")]
public sealed class MasterHostWidalTestRow : LoggingRow<MasterHostWidalTestRow.RowFields>, IIdRow, IEntityWithJoins, INameRow
{
    /// <summary>
    /// Identity means the database generates this value, so it stays null on create; IdProperty
    /// makes it the id Serenity uses for retrieve, update and delete requests.
    /// </summary>
    [DisplayName("Id"), Identity, IdProperty]
    public Int64? Id
    {
        get { return fields.Id[this]; }
        set { fields.Id[this] = value; }
    }

    /// <summary>
    /// Hidden keeps this column off generated forms and grids, but QuickSearch and LookupInclude
    /// still let it be searched and carried in the lookup script.
    /// </summary>
    [Hidden]
    [DisplayName("Test Code"), Size(10), PrimaryKey, QuickSearch, LookupInclude]
    public String TestCode
    {
        get { return fields.TestCode[this]; }
        set { fields.TestCode[this] = value; }
    }

    /// <summary>
    /// Second half of the composite primary key, so a row is identified by the pair TestCode plus
    /// SrNo.
    /// </summary>
    [DisplayName("Sr No"), PrimaryKey]
    public Int32? SrNo
    {
        get { return fields.SrNo[this]; }
        set { fields.SrNo[this] = value; }
    }

    /// <summary>
    /// NameProperty makes this the text shown for the row in lookups and editors.
    /// </summary>
    [DisplayName("Widal Test Name"), Size(50), QuickSearch, NameProperty, LookupInclude]
    public String WidalTestName
    {
        get { return fields.WidalTestName[this]; }
        set { fields.WidalTestName[this] = value; }
    }

    /// <summary>
    /// This and the next five 50-character text columns are each copied into the lookup script by
    /// LookupInclude.
    /// </summary>
    [DisplayName("Widal Tst Col1"), Size(50), LookupInclude]
    public String WidalTstCol1
    {
        get { return fields.WidalTstCol1[this]; }
        set { fields.WidalTstCol1[this] = value; }
    }

    [DisplayName("Widal Tst Col2"), Size(50), LookupInclude]
    public String WidalTstCol2
    {
        get { return fields.WidalTstCol2[this]; }
        set { fields.WidalTstCol2[this] = value; }
    }

    [DisplayName("Widal Tst Col3"), Size(50), LookupInclude]
    public String WidalTstCol3
    {
        get { return fields.WidalTstCol3[this]; }
        set { fields.WidalTstCol3[this] = value; }
    }

    [DisplayName("Widal Tst Col4"), Size(50), LookupInclude]
    public String WidalTstCol4
    {
        get { return fields.WidalTstCol4[this]; }
        set { fields.WidalTstCol4[this] = value; }
    }

    [DisplayName("Widal Tst Col5"), Size(50), LookupInclude]
    public String WidalTstCol5
    {
        get { return fields.WidalTstCol5[this]; }
        set { fields.WidalTstCol5[this] = value; }
    }

    [DisplayName("Widal Tst Col6"), Size(50), LookupInclude]
    public String WidalTstCol6
    {
        get { return fields.WidalTstCol6[this]; }
        set { fields.WidalTstCol6[this] = value; }
    }

    /// <summary>
    /// Parameterless constructor uses the row's default field set; the overload below takes a
    /// RowFields instance from the caller instead.
    /// </summary>
    public MasterHostWidalTestRow() : base() { }

    public MasterHostWidalTestRow(RowFields fields) : base(fields) { }

    /// <summary>
    /// Each field is matched by name to the property of the same name, and the accessors index
    /// these fields with the row instance to store values.
    /// </summary>
    public class RowFields : LoggingRowFields
    {
        public Int64Field Id;
        public StringField TestCode;
        public Int32Field SrNo;
        public StringField WidalTestName;
        public StringField WidalTstCol1;
        public StringField WidalTstCol2;
        public StringField WidalTstCol3;
        public StringField WidalTstCol4;
        public StringField WidalTstCol5;
        public StringField WidalTstCol6;
    }
}
