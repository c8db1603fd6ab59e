import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptionFrequencyDialog } from "./PrescriptionFrequencyDialog";

export class PrescriptionFrequencyGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionFrequencyGrid");

    protected override getColumnsKey() { return "Prescription.PrescriptionFrequency"; }
    protected override getDialogType() { return PrescriptionFrequencyDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionFrequency"; }
    protected override getService() { return "Prescription/PrescriptionFrequency"; }
}
