/*
 * Declares the charge edit form, published to the client as Opdmaster.MasterHostCharge. Properties
 * appear in the dialog in declaration order, editors such as lookups come from
 * MasterHostChargeRow's attributes, and CheckNames requires every name to match a row property.
 */
using Serenity.ComponentModel;
using Serenity.Localization;
using System;

namespace TellaNex.Opdmaster.Forms
{
    [FormScript("Opdmaster.MasterHostCharge"), BasedOnRow(typeof(MasterHostChargeRow), CheckNames = true)]
    public class MasterHostChargeForm
    {
        public String ChargeName { get; set; }
        public Int64 ChargeGrpCode { get; set; }
        public Int32 PrintSrNo { get; set; }
        public String RateEditable { get; set; }
        public Decimal Rate { get; set; }
        public String DiscountAllow { get; set; }
        public String Nature { get; set; }
        public String Type { get; set; }
        public Decimal MainCatRate { get; set; }
    }
}
