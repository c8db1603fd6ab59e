import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptionExaminationDialog } from "./PrescriptionExaminationDialog";

export class PrescriptionExaminationGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionExaminationGrid");

    protected override getColumnsKey() { return "Prescription.PrescriptionExamination"; }
    protected override getDialogType() { return PrescriptionExaminationDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionExamination"; }
    protected override getService() { return "Prescription/PrescriptionExamination"; }
}
