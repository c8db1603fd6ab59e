import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostChargeDialog } from "./MasterHostChargeDialog";

export class MasterHostChargeGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Opdmaster.MasterHostChargeGrid");

    protected override getColumnsKey() { return "Opdmaster.MasterHostCharge"; }
    protected override getDialogType() { return MasterHostChargeDialog; }
    protected override getIdProperty() { return "ChargeCode"; }
    protected override getLocalTextPrefix() { return "Opdmaster.MasterHostCharge"; }
    protected override getService() { return "Opdmaster/MasterHostCharge"; }
}
