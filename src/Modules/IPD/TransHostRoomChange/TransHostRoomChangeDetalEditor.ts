import { getLookup } from "@serenity-is/corelib";
import { GridEditorBase } from "../../../Scripts/GridEditorBase";

/** The room change's lines (TransHostRoomChangeRow.LineItems), edited in its dialog. */
export class TransHostRoomChangeDetalEditor extends GridEditorBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostRoomChangeDetalEditor");

    protected override getColumnsKey() { return "IPD.TransHostRoomChangeDetal"; }
    protected override getFormKey() { return "IPD.TransHostRoomChangeDetal"; }
    protected override getItemName() { return "Room Change"; }
    protected override getSrNoProperty() { return "SrNo"; }
    protected override getShownColumns() { return ["NewRoomNo", "NewDate", "NewTime", "OLDRoomNo", "OldDate", "OldTime"]; }

    // the grid shows the room number the server joins in; a new line takes it from the lookup
    protected override prepareLine(line: any) {
        line.NewRoomNo = getLookup<any>("Roomookup").itemById[line.NewRoomCode]?.RoomNo;
    }
}
