import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterMedCompositionDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.MedicalMaster.MasterMedCompositionDialog");

    protected override getFormKey() { return "MedicalMaster.MasterMedComposition"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "CompositionName"; }
    protected override getLocalTextPrefix() { return "MedicalMaster.MasterMedComposition"; }
    protected override getService() { return "MedicalMaster/MasterMedComposition"; }
    protected override getLookupKey() { return "MedicalMaster.MasterMedComposition"; }
}
