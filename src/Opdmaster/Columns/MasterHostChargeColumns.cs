/*
 * Lists the grid columns for the Opdmaster.MasterHostCharge columns script. CheckNames matches
 * each property by name to a MasterHostChargeRow field.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using Serenity.ComponentModel;

namespace TellaNex.Opdmaster.Columns;

[ColumnsScript("Opdmaster.MasterHostCharge")]
[BasedOnRow(typeof(MasterHostChargeRow), CheckNames = true)]
public class MasterHostChargeColumns
{
    /// <summary>
    /// SortOrder(1, false) makes this the first sort key, ascending, when the grid loads.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight, SortOrder(1, false)]
    public long ChargeCode { get; set; }
    [EditLink]
    public string ChargeName { get; set; }
    /// <summary>
    /// Shows the group name brought in through the joined ChargeGrpCode foreign key, not the
    /// numeric group code.
    /// </summary>
    public string ChargeGrpCodeChargeGrpName { get; set; }
    public int PrintSrNo { get; set; }
    public string RateEditable { get; set; }
    public decimal Rate { get; set; }
    public string DiscountAllow { get; set; }
    public string Nature { get; set; }
    public string Type { get; set; }
    public decimal MainCatRate { get; set; }
}
