import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TestResultDialog } from "./TestResultDialog";

export class TestResultGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.TestResult.TestResultGrid");

    protected override getColumnsKey() { return "TestResult.TestResult"; }
    protected override getDialogType() { return TestResultDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "TestResult.TestResult"; }
    protected override getService() { return "TestResult/TestResult"; }
}
