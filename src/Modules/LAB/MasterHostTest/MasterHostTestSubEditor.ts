import { GridEditorBase } from "../../../Scripts/GridEditorBase";

/** The test's sub-tests (MasterHostTestRow.LineItems), edited in the test's dialog. */
export class MasterHostTestSubEditor extends GridEditorBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostTestSubEditor");

    protected override getColumnsKey() { return "LAB.MasterHostTestSub"; }
    protected override getFormKey() { return "LAB.MasterHostTestSub"; }
    protected override getItemName() { return "Sub Test"; }
    protected override getShownColumns() { return ["TestSubName", "ShortName", "SubMethod", "SubUnit", "SubPrintSrNo", "SubMaleNormalValues"]; }
}
