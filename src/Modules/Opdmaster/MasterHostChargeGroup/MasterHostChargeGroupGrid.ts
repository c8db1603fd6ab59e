import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostChargeGroupDialog } from "./MasterHostChargeGroupDialog";

export class MasterHostChargeGroupGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Opdmaster.MasterHostChargeGroupGrid");

    protected override getColumnsKey() { return "Opdmaster.MasterHostChargeGroup"; }
    protected override getDialogType() { return MasterHostChargeGroupDialog; }
    protected override getIdProperty() { return "ChargeGrpCode"; }
    protected override getLocalTextPrefix() { return "Opdmaster.MasterHostChargeGroup"; }
    protected override getService() { return "Opdmaster/MasterHostChargeGroup"; }
}
