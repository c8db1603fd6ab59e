import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class DrSpecialisationDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.DrSpecialisationDialog");

    protected override getFormKey() { return "LAB.DrSpecialisation"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "SpecialisationName"; }
    protected override getLocalTextPrefix() { return "LAB.DrSpecialisation"; }
    protected override getService() { return "LAB/DrSpecialisation"; }
    protected override getLookupKey() { return "LAB.DrSpecialisation"; }
}
