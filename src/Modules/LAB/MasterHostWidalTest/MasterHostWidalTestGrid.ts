import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostWidalTestDialog } from "./MasterHostWidalTestDialog";

export class MasterHostWidalTestGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterHostWidalTestGrid");

    protected override getColumnsKey() { return "LAB.MasterHostWidalTest"; }
    protected override getDialogType() { return MasterHostWidalTestDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LAB.MasterHostWidalTest"; }
    protected override getService() { return "LAB/MasterHostWidalTest"; }
}
