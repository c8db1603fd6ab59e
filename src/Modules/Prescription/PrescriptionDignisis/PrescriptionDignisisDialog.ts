import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptionDignisisDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionDignisisDialog");

    protected override getFormKey() { return "Prescription.PrescriptionDignisis"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "PrescriptionDignisisName"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionDignisis"; }
    protected override getService() { return "Prescription/PrescriptionDignisis"; }
}
