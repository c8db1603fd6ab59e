import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterHostRoomCategoryDialog } from "./MasterHostRoomCategoryDialog";

export class MasterHostRoomCategoryGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Ipdmaster.MasterHostRoomCategoryGrid");

    protected override getColumnsKey() { return "Ipdmaster.MasterHostRoomCategory"; }
    protected override getDialogType() { return MasterHostRoomCategoryDialog; }
    protected override getIdProperty() { return "RoomCategoryCode"; }
    protected override getLocalTextPrefix() { return "Ipdmaster.MasterHostRoomCategory"; }
    protected override getService() { return "Ipdmaster/MasterHostRoomCategory"; }
}
