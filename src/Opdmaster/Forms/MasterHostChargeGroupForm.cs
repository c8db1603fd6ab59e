/*
 * Declares the charge group edit form, published as Opdmaster.MasterHostChargeGroup, with five
 * fields whose names CheckNames ties to MasterHostChargeGroupRow properties.
 */
using Serenity.ComponentModel;
using Serenity.Localization;
using System;

namespace TellaNex.Opdmaster.Forms
{
    [FormScript("Opdmaster.MasterHostChargeGroup"), BasedOnRow(typeof(MasterHostChargeGroupRow), CheckNames = true)]
    public class MasterHostChargeGroupForm
    {
        public String ChargeGrpName { get; set; }
        public Int64 AcLedCode { get; set; }
        public Int32 PrnSrNo { get; set; }
        public String FuelYn { get; set; }
        public String Opdyn { get; set; }
    }
}
