import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptionFamilyHistoryDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionFamilyHistoryDialog");

    protected override getFormKey() { return "Prescription.PrescriptionFamilyHistory"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "PrescriptionFamilyHistoryName"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionFamilyHistory"; }
    protected override getService() { return "Prescription/PrescriptionFamilyHistory"; }
    protected override getLookupKey() { return "Prescription.PrescriptionFamilyHistory"; }
}
