import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostRoomDialog } from "./MasterHostRoomDialog";

export class MasterHostRoomGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Ipdmaster.MasterHostRoomGrid");

    protected override getColumnsKey() { return "Ipdmaster.MasterHostRoom"; }
    protected override getDialogType() { return MasterHostRoomDialog; }
    protected override getIdProperty() { return "RoomCode"; }
    protected override getLocalTextPrefix() { return "Ipdmaster.MasterHostRoom"; }
    protected override getService() { return "Ipdmaster/MasterHostRoom"; }
}
