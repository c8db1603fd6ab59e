import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptioncomplantDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptioncomplantDialog");

    protected override getFormKey() { return "Prescription.Prescriptioncomplant"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "PrescriptioncomplantName"; }
    protected override getLocalTextPrefix() { return "Prescription.Prescriptioncomplant"; }
    protected override getService() { return "Prescription/Prescriptioncomplant"; }
    protected override getLookupKey() { return "Prescription.Prescriptioncomplant"; }
}
