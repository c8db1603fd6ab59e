/*
 * Declares the grid columns for MasterHostCategory rows, with CategoryName as the edit link.
 * MasterHostCategoryController.ListExcel passes this same class to shape its Excel export.
 */
using Serenity.ComponentModel;
using System;
using System.ComponentModel;

namespace TellaNex.LAB.Columns;

[ColumnsScript("LAB.MasterHostCategory"), BasedOnRow(typeof(MasterHostCategoryRow), CheckNames = true)]
public class MasterHostCategoryColumns
{
    [EditLink, DisplayName("Db.Shared.RecordId"), AlignRight]
    public long Id { get; set; }
    [EditLink]
    public string CategoryName { get; set; }
    public Int32 SubDivisionCode { get; set; }
    public Int32 PrintSrNo { get; set; }
    public string PrntSepPg { get; set; }
    public string SubDivisionName { get; set; }
}
