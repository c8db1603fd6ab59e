import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptionExaminationDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionExaminationDialog");

    protected override getFormKey() { return "Prescription.PrescriptionExamination"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "PrescriptionExaminationName"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionExamination"; }
    protected override getService() { return "Prescription/PrescriptionExamination"; }
    protected override getLookupKey() { return "Prescription.PrescriptionExamination"; }
}
