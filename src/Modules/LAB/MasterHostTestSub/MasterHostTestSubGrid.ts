import type { ToolButton } from "@serenity-is/corelib";
import type { GridOptions } from "@serenity-is/sleekgrid";
import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostTestSubDialog } from "./MasterHostTestSubDialog";

export class MasterHostTestSubGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostTestSubGrid");

    protected override getColumnsKey() { return "LAB.MasterHostTestSub"; }
    protected override getDialogType() { return MasterHostTestSubDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LAB.MasterHostTestSub"; }
    protected override getService() { return "LAB/MasterHostTestSub"; }

    // no New here: a sub-test needs its test (TestCode, hidden on the form); sub-tests are added
    // in the test's dialog
    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(b => b.action !== "add");
    }

    // many columns: each keeps its own width and the grid scrolls sideways
    protected override getSlickOptions(): GridOptions {
        return { ...super.getSlickOptions(), forceFitColumns: false };
    }
}
