import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterMedGroupDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedGroupDialog");

    protected override getFormKey() { return "MedicalMaster.MasterMedGroup"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "GroupName"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedGroup"; }
    protected override getService() { return "MedicalMaster/MasterMedGroup"; }
    protected override getLookupKey() { return "MedicalMaster.MasterMedGroup"; }
}
