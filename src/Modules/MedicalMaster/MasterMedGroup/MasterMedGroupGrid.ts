import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterMedGroupDialog } from "./MasterMedGroupDialog";

export class MasterMedGroupGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedGroupGrid");

    protected override getColumnsKey() { return "MedicalMaster.MasterMedGroup"; }
    protected override getDialogType() { return MasterMedGroupDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedGroup"; }
    protected override getService() { return "MedicalMaster/MasterMedGroup"; }
}
