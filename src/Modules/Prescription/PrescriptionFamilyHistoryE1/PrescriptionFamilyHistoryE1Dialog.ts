import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptionFamilyHistoryE1Dialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionFamilyHistoryE1Dialog");

    protected override getFormKey() { return "Prescription.PrescriptionFamilyHistoryE1"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "PrescriptionFamilyHistoryName"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionFamilyHistoryE1"; }
    protected override getService() { return "Prescription/PrescriptionFamilyHistoryE1"; }
}
