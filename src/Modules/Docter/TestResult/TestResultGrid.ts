import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TestResultDialog } from "./TestResultDialog";

export class TestResultGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Docter.TestResultGrid");

    protected override getColumnsKey() { return "Docter.TestResult"; }
    protected override getDialogType() { return TestResultDialog; }
    protected override getIdProperty() { return "Id"; }
    // the row is Module("TestResult"): its texts are TestResult.TestResult's
    protected override getLocalTextPrefix() { return "TestResult.TestResult"; }
    protected override getService() { return "Docter/TestResult"; }
}
