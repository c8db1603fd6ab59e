import type { ToolButton } from "@serenity-is/corelib";
import { GridEditorBase } from "../../../Scripts/GridEditorBase";

/** The result's test lines (TestResultRow.LineItems; the doctor's LineItems1), edited in its dialog. */
export class TestResultDetailEditor extends GridEditorBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.TestResult.TestResultDetailEditor");

    protected override getColumnsKey() { return "TestResult.TestResultDetail"; }
    protected override getFormKey() { return "TestResult.TestResultDetail"; }
    protected override getItemName() { return "Test"; }
    // no New: a line's test is hidden on its form; the lines come from the lab registration
    protected override getButtons(): ToolButton[] { return []; }
    protected override getShownColumns() { return ["TestName", "subTestName", "Type", "FromValue", "PosNeg", "RctvNonRctv", "Remarks", "FinalRemarks"]; }
}
