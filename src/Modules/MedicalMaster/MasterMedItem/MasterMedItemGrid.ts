import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterMedItemDialog } from "./MasterMedItemDialog";

export class MasterMedItemGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedItemGrid");

    protected override getColumnsKey() { return "MedicalMaster.MasterMedItem"; }
    protected override getDialogType() { return MasterMedItemDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedItem"; }
    protected override getService() { return "MedicalMaster/MasterMedItem"; }
}
