import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostChargeGroupDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Opdmaster.MasterHostChargeGroupDialog");

    protected override getFormKey() { return "Opdmaster.MasterHostChargeGroup"; }
    protected override getIdProperty() { return "ChargeGrpCode"; }
    protected override getNameProperty() { return "ChargeGrpName"; }
    protected override getLocalTextPrefix() { return "Opdmaster.MasterHostChargeGroup"; }
    protected override getService() { return "Opdmaster/MasterHostChargeGroup"; }
    protected override getLookupKey() { return "Opdmaster.MasterHostChargeGroup"; }
}
