/*
 * Lists the grid columns for the Opdmaster.MasterHostChargeGroup columns script. The properties
 * match MasterHostChargeGroupRow fields by name.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using Serenity.ComponentModel;

namespace TellaNex.Opdmaster.Columns;

[ColumnsScript("Opdmaster.MasterHostChargeGroup")]
[BasedOnRow(typeof(MasterHostChargeGroupRow), CheckNames = true)]
public class MasterHostChargeGroupColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long ChargeGrpCode { get; set; }
    [EditLink]
    public string ChargeGrpName { get; set; }
    /// <summary>
    /// Shows the ledger head text named as AcLedCode's textual field, in place of the raw code.
    /// </summary>
    public string AcLedCodeHeadName { get; set; }
    public int PrnSrNo { get; set; }
    public string FuelYn { get; set; }
    public string Opdyn { get; set; }
}
