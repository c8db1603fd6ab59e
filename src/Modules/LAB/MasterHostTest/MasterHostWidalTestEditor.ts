import { GridEditorBase } from "../../../Scripts/GridEditorBase";

/** The test's Widal lines (MasterHostTestRow.LineItems1), edited in the test's dialog. */
export class MasterHostWidalTestEditor extends GridEditorBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostWidalTestEditor");

    protected override getColumnsKey() { return "LAB.MasterHostWidalTest"; }
    protected override getFormKey() { return "LAB.MasterHostWidalTest"; }
    protected override getItemName() { return "Widal Test"; }
    protected override getShownColumns() { return ["WidalTestName", "SrNo", "WidalTstCol1", "WidalTstCol2", "WidalTstCol3", "WidalTstCol4", "WidalTstCol5", "WidalTstCol6"]; }
}
