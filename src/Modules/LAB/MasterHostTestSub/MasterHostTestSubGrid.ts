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

    // many columns: each keeps its own width and the grid scrolls sideways
    protected override getSlickOptions(): GridOptions {
        return { ...super.getSlickOptions(), forceFitColumns: false };
    }
}
