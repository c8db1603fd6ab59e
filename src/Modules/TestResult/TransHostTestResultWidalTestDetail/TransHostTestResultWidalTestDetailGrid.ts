import type { ToolButton } from "@serenity-is/corelib";
import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostTestResultWidalTestDetailDialog } from "./TransHostTestResultWidalTestDetailDialog";

export class TransHostTestResultWidalTestDetailGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.TestResult.TransHostTestResultWidalTestDetailGrid");

    protected override getColumnsKey() { return "TestResult.TransHostTestResultWidalTestDetail"; }
    protected override getDialogType() { return TransHostTestResultWidalTestDetailDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "TestResult.TransHostTestResultWidalTestDetail"; }
    protected override getService() { return "TestResult/TransHostTestResultWidalTestDetail"; }

    // no New here: a line needs its test result (Trid, hidden on the form); lines are added in the result's dialog
    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(b => b.action !== "add");
    }
}
