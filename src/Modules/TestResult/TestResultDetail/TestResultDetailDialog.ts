import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TestResultDetailDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.TestResult.TestResultDetailDialog");

    protected override getFormKey() { return "TestResult.TestResultDetail"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "TestName"; }
    protected override getLocalTextPrefix() { return "TestResult.TestResultDetail"; }
    protected override getService() { return "TestResult/TestResultDetail"; }
}
