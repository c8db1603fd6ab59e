import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptionMedAdviceDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionMedAdviceDialog");

    protected override getFormKey() { return "Prescription.PrescriptionMedAdvice"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "Medicine"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionMedAdvice"; }
    protected override getService() { return "Prescription/PrescriptionMedAdvice"; }
}
