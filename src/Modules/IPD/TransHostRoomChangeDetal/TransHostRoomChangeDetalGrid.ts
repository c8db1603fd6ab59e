import type { ToolButton } from "@serenity-is/corelib";
import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostRoomChangeDetalDialog } from "./TransHostRoomChangeDetalDialog";

export class TransHostRoomChangeDetalGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostRoomChangeDetalGrid");

    protected override getColumnsKey() { return "IPD.TransHostRoomChangeDetal"; }
    protected override getDialogType() { return TransHostRoomChangeDetalDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostRoomChangeDetal"; }
    protected override getService() { return "IPD/TransHostRoomChangeDetal"; }

    // no New here: a line needs its room change (DocId, hidden on the form); lines are added in the room change's dialog
    protected override getButtons(): ToolButton[] {
        return super.getButtons().filter(b => b.action !== "add");
    }
}
