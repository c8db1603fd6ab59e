import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterMedItemDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedItemDialog");

    protected override getFormKey() { return "MedicalMaster.MasterMedItem"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "ItemName1"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedItem"; }
    protected override getService() { return "MedicalMaster/MasterMedItem"; }
    protected override getLookupKey() { return "MedicalMaster.MasterMedItem"; }
}
