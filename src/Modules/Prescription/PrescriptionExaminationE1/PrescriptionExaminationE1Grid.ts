import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptionExaminationE1Dialog } from "./PrescriptionExaminationE1Dialog";

export class PrescriptionExaminationE1Grid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionExaminationE1Grid");

    protected override getColumnsKey() { return "Prescription.PrescriptionExaminationE1"; }
    protected override getDialogType() { return PrescriptionExaminationE1Dialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionExaminationE1"; }
    protected override getService() { return "Prescription/PrescriptionExaminationE1"; }
}
