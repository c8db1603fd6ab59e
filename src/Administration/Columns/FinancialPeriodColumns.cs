/*
 * Lists the FinancialPeriodRow properties the grid shows, in order; CheckNames makes Serenity
 * reject any property here that the row does not have.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.Administration.Columns;

/// <summary>
/// The financial period grid and its Excel export (FinancialPeriodController.ListExcel).
/// </summary>
[ColumnsScript("Administration.FinancialPeriod")]
[BasedOnRow(typeof(FinancialPeriodRow), CheckNames = true)]
public class FinancialPeriodColumns
{
    /// <summary>
    /// Clicking Id or StartDate opens the edit dialog; the display name is a text key.
    /// </summary>
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public Int64 Id { get; set; }
    public Int64 CompCode { get; set; }
    [EditLink]
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public Int32 Closed { get; set; }
    public String VrTypeOpened { get; set; }
}
