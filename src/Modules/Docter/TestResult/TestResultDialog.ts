import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TestResultDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Docter.TestResultDialog");

    protected override getFormKey() { return "Docter.TestResult"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VType"; }
    // the row is Module("TestResult"): its texts are TestResult.TestResult's
    protected override getLocalTextPrefix() { return "TestResult.TestResult"; }
    protected override getService() { return "Docter/TestResult"; }
    protected override getLookupKey() { return "Docter.TestResult"; }
}
