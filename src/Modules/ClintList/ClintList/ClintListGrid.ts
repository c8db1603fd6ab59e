import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { ClintListDialog } from "./ClintListDialog";

export class ClintListGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.ClintList.ClintListGrid");

    protected override getColumnsKey() { return "ClintList.ClintList"; }
    protected override getDialogType() { return ClintListDialog; }
    protected override getIdProperty() { return "ClId"; }
    protected override getLocalTextPrefix() { return "ClintList.ClintList"; }
    protected override getService() { return "ClintList/ClintList"; }
}
