import { GridEditorBase } from "../../../Scripts/GridEditorBase";

/** The prescription's vitals (TransHostPrescriptionRow.LineItems1), edited in its dialog. */
export class PrescriptionVitelsEditor extends GridEditorBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionVitelsEditor");

    protected override getColumnsKey() { return "Prescription.PrescriptionVitels"; }
    protected override getFormKey() { return "Prescription.PrescriptionVitels"; }
    protected override getItemName() { return "Vitals"; }
    protected override getSrNoProperty() { return "SrNo"; }
    protected override getShownColumns() { return ["Temp", "Height", "Weight", "BpLow", "BpHigh", "Pulse", "Spo2", "RespRate", "Remarks"]; }
}
