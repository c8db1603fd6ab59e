import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptionFamilyHistoryE1Dialog } from "./PrescriptionFamilyHistoryE1Dialog";

export class PrescriptionFamilyHistoryE1Grid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionFamilyHistoryE1Grid");

    protected override getColumnsKey() { return "Prescription.PrescriptionFamilyHistoryE1"; }
    protected override getDialogType() { return PrescriptionFamilyHistoryE1Dialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionFamilyHistoryE1"; }
    protected override getService() { return "Prescription/PrescriptionFamilyHistoryE1"; }
}
