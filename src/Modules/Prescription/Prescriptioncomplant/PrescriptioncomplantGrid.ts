import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptioncomplantDialog } from "./PrescriptioncomplantDialog";

export class PrescriptioncomplantGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptioncomplantGrid");

    protected override getColumnsKey() { return "Prescription.Prescriptioncomplant"; }
    protected override getDialogType() { return PrescriptioncomplantDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.Prescriptioncomplant"; }
    protected override getService() { return "Prescription/Prescriptioncomplant"; }
}
