import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostPrescriptionDialog } from "./TransHostPrescriptionDialog";

export class TransHostPrescriptionGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.TransHostPrescriptionGrid");

    protected override getColumnsKey() { return "Prescription.TransHostPrescription"; }
    protected override getDialogType() { return TransHostPrescriptionDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.TransHostPrescription"; }
    protected override getService() { return "Prescription/TransHostPrescription"; }
}
