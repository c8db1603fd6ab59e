import type { ToolButton } from "@serenity-is/corelib";
import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { PrescriptionMedAdviceDialog } from "./PrescriptionMedAdviceDialog";

export class PrescriptionMedAdviceGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptionMedAdviceGrid");

    protected override getColumnsKey() { return "Prescription.PrescriptionMedAdvice"; }
    protected override getDialogType() { return PrescriptionMedAdviceDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptionMedAdvice"; }
    protected override getService() { return "Prescription/PrescriptionMedAdvice"; }

    // no New here: a line needs its prescription (Pid, hidden on the form); lines are added in the prescription's dialog
    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(b => b.action !== "add");
    }
}
