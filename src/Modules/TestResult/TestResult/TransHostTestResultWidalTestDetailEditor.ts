import { GridEditorBase } from "../../../Scripts/GridEditorBase";

/** The result's Widal lines (TestResultRow.LineItems1), edited in its dialog. */
export class TransHostTestResultWidalTestDetailEditor extends GridEditorBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.TestResult.TransHostTestResultWidalTestDetailEditor");

    protected override getColumnsKey() { return "TestResult.TransHostTestResultWidalTestDetail"; }
    protected override getFormKey() { return "TestResult.TransHostTestResultWidalTestDetail"; }
    protected override getItemName() { return "Widal Test"; }
    protected override getSrNoProperty() { return "SrNo"; }
    protected override getShownColumns() { return ["WidalTestName", "TestCode", "WidalTstCol1", "WidalTstCol2", "WidalTstCol3", "WidalTstCol4", "WidalTstCol5"]; }
}
