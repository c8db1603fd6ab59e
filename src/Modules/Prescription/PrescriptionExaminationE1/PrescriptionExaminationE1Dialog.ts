import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptionExaminationE1Dialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionExaminationE1Dialog");

    protected override getFormKey() { return "Prescription.PrescriptionExaminationE1"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "PrescriptionExaminationName"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionExaminationE1"; }
    protected override getService() { return "Prescription/PrescriptionExaminationE1"; }
}
