import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptionDignisisDialog } from "./PrescriptionDignisisDialog";

export class PrescriptionDignisisGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionDignisisGrid");

    protected override getColumnsKey() { return "Prescription.PrescriptionDignisis"; }
    protected override getDialogType() { return PrescriptionDignisisDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionDignisis"; }
    protected override getService() { return "Prescription/PrescriptionDignisis"; }
}
