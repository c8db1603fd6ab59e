import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterMedCategoryDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedCategoryDialog");

    protected override getFormKey() { return "MedicalMaster.MasterMedCategory"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "CategoryName"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedCategory"; }
    protected override getService() { return "MedicalMaster/MasterMedCategory"; }
    protected override getLookupKey() { return "MedicalMaster.MasterMedCategory"; }
}
