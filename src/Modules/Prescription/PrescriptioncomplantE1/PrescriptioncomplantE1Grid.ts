import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptioncomplantE1Dialog } from "./PrescriptioncomplantE1Dialog";

export class PrescriptioncomplantE1Grid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptioncomplantE1Grid");

    protected override getColumnsKey() { return "Prescription.PrescriptioncomplantE1"; }
    protected override getDialogType() { return PrescriptioncomplantE1Dialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptioncomplantE1"; }
    protected override getService() { return "Prescription/PrescriptioncomplantE1"; }
}
