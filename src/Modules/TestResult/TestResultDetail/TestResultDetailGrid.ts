import type { ToolButton } from "@serenity-is/corelib";
import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TestResultDetailDialog } from "./TestResultDetailDialog";

export class TestResultDetailGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.TestResult.TestResultDetailGrid");

    protected override getColumnsKey() { return "TestResult.TestResultDetail"; }
    protected override getDialogType() { return TestResultDetailDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "TestResult.TestResultDetail"; }
    protected override getService() { return "TestResult/TestResultDetail"; }

    // no New here: a line needs its test result (Trid, hidden on the form); lines are added in the result's dialog
    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(b => b.action !== "add");
    }
}
