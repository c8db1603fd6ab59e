import { getLookup } from "@serenity-is/corelib";
import { GridEditorBase } from "../../../Scripts/GridEditorBase";
import { TransHostLabRegistrationDetailLineDialog } from "./TransHostLabRegistrationDetailLineDialog";

/** The registration's tests (TransHostLabRegistrationRow.LineItems), edited in its dialog. */
export class TransHostLabRegistrationDetailEditor extends GridEditorBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LABENTRY.TransHostLabRegistrationDetailEditor");

    protected override getColumnsKey() { return "LABENTRY.TransHostLabRegistrationDetail"; }
    protected override getFormKey() { return "LABENTRY.TransHostLabRegistrationDetail"; }
    protected override getDialogType() { return TransHostLabRegistrationDetailLineDialog; }
    protected override getItemName() { return "Test"; }
    protected override getShownColumns() { return ["TestName", "Rate", "Qty", "TAmt", "DiscAmt", "TgTotal"]; }

    // the grid shows the test's name, which the server joins in; a new line takes it from the lookup
    protected override prepareLine(line: any) {
        line.TestName = getLookup<any>("LAB.MasterHostTest").itemById[line.TestCode]?.TestName;
    }
}
