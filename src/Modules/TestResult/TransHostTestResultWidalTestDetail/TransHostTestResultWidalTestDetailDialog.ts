import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostTestResultWidalTestDetailDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.TestResult.TransHostTestResultWidalTestDetailDialog");

    protected override getFormKey() { return "TestResult.TransHostTestResultWidalTestDetail"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "TestCode"; }
    protected override getLocalTextPrefix() { return "TestResult.TransHostTestResultWidalTestDetail"; }
    protected override getService() { return "TestResult/TransHostTestResultWidalTestDetail"; }
}
