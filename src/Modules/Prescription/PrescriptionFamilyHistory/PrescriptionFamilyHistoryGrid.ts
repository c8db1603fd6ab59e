import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptionFamilyHistoryDialog } from "./PrescriptionFamilyHistoryDialog";

export class PrescriptionFamilyHistoryGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionFamilyHistoryGrid");

    protected override getColumnsKey() { return "Prescription.PrescriptionFamilyHistory"; }
    protected override getDialogType() { return PrescriptionFamilyHistoryDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionFamilyHistory"; }
    protected override getService() { return "Prescription/PrescriptionFamilyHistory"; }
}
