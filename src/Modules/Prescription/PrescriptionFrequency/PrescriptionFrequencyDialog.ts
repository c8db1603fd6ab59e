import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptionFrequencyDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionFrequencyDialog");

    protected override getFormKey() { return "Prescription.PrescriptionFrequency"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "FrequencyName"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionFrequency"; }
    protected override getService() { return "Prescription/PrescriptionFrequency"; }
    protected override getLookupKey() { return "Prescription.PrescriptionFrequency"; }
}
