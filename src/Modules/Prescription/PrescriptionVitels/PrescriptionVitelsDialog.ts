import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptionVitelsDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionVitelsDialog");

    protected override getFormKey() { return "Prescription.PrescriptionVitels"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "Temp"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionVitels"; }
    protected override getService() { return "Prescription/PrescriptionVitels"; }
}
