import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostChargeDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Opdmaster.MasterHostChargeDialog");

    protected override getFormKey() { return "Opdmaster.MasterHostCharge"; }
    protected override getIdProperty() { return "ChargeCode"; }
    protected override getNameProperty() { return "ChargeName"; }
    protected override getLocalTextPrefix() { return "Opdmaster.MasterHostCharge"; }
    protected override getService() { return "Opdmaster/MasterHostCharge"; }
    protected override getLookupKey() { return "Opdmaster.MasterHostCharge"; }
}
