import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostPrescriptionDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.TransHostPrescriptionDialog");

    protected override getFormKey() { return "Prescription.TransHostPrescription"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "HistofPresentIllness"; }
    protected override getLocalTextPrefix() { return "Prescription.TransHostPrescription"; }
    protected override getService() { return "Prescription/TransHostPrescription"; }
    protected override getLookupKey() { return "Prescription.TransHostPrescription"; }
}
