import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostRoomChangeDialog } from "./TransHostRoomChangeDialog";

export class TransHostRoomChangeGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostRoomChangeGrid");

    protected override getColumnsKey() { return "IPD.TransHostRoomChange"; }
    protected override getDialogType() { return TransHostRoomChangeDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostRoomChange"; }
    protected override getService() { return "IPD/TransHostRoomChange"; }
}
