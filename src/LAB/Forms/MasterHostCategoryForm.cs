/*
 * Declares the MasterHostCategory edit form, with four properties whose names must each match a
 * MasterHostCategoryRow field and no layout attributes.
 */
using Serenity.ComponentModel;
using System;

namespace TellaNex.LAB.Forms;

[FormScript("LAB.MasterHostCategory")]
[BasedOnRow(typeof(MasterHostCategoryRow), CheckNames = true)]
public class MasterHostCategoryForm
{
    public String CategoryName { get; set; }
    public Int32 SubDivisionCode { get; set; }
    public Int32 PrintSrNo { get; set; }
    public String PrntSepPg { get; set; }
}
