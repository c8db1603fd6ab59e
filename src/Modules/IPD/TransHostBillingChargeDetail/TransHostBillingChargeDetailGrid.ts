import type { ToolButton } from "@serenity-is/corelib";
import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostBillingChargeDetailDialog } from "./TransHostBillingChargeDetailDialog";

export class TransHostBillingChargeDetailGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostBillingChargeDetailGrid");

    protected override getColumnsKey() { return "IPD.TransHostBillingChargeDetail"; }
    protected override getDialogType() { return TransHostBillingChargeDetailDialog; }
    protected override getIdProperty() { return "DocId"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostBillingChargeDetail"; }
    protected override getService() { return "IPD/TransHostBillingChargeDetail"; }

    // no New here: a line needs its billing entry (ThbDocid, hidden on the form); lines are added in the entry's dialog
    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(b => b.action !== "add");
    }
}
