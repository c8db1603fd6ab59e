import type { GridOptions } from "@serenity-is/sleekgrid";
import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostTestDialog } from "./MasterHostTestDialog";

export class MasterHostTestGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostTestGrid");

    protected override getColumnsKey() { return "LAB.MasterHostTest"; }
    protected override getDialogType() { return MasterHostTestDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LAB.MasterHostTest"; }
    protected override getService() { return "LAB/MasterHostTest"; }

    // many columns: each keeps its own width and the grid scrolls sideways
    protected override getSlickOptions(): GridOptions {
        return { ...super.getSlickOptions(), forceFitColumns: false };
    }
}
