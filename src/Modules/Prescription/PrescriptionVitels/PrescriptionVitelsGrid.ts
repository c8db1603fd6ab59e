import type { ToolButton } from "@serenity-is/corelib";
import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptionVitelsDialog } from "./PrescriptionVitelsDialog";

export class PrescriptionVitelsGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionVitelsGrid");

    protected override getColumnsKey() { return "Prescription.PrescriptionVitels"; }
    protected override getDialogType() { return PrescriptionVitelsDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionVitels"; }
    protected override getService() { return "Prescription/PrescriptionVitels"; }

    // no New here: a line needs its prescription (Pid, not on the form); lines are added in the prescription's dialog
    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(b => b.action !== "add");
    }
}
