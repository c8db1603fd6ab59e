import type { ToolButton } from "@serenity-is/corelib";
import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostLabRegistrationDetailDialog } from "./TransHostLabRegistrationDetailDialog";

export class TransHostLabRegistrationDetailGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LABENTRY.TransHostLabRegistrationDetailGrid");

    protected override getColumnsKey() { return "LABENTRY.TransHostLabRegistrationDetail"; }
    protected override getDialogType() { return TransHostLabRegistrationDetailDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LABENTRY.TransHostLabRegistrationDetail"; }
    protected override getService() { return "LABENTRY/TransHostLabRegistrationDetail"; }

    // no New here: a line needs its registration (LabId, hidden on the form); lines are added in
    // the registration's dialog
    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(b => b.action !== "add");
    }
}
