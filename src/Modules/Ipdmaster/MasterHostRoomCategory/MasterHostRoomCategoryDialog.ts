import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostRoomCategoryDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Ipdmaster.MasterHostRoomCategoryDialog");

    protected override getFormKey() { return "Ipdmaster.MasterHostRoomCategory"; }
    protected override getIdProperty() { return "RoomCategoryCode"; }
    protected override getNameProperty() { return "RoomCategoryName"; }
    protected override getLocalTextPrefix() { return "Ipdmaster.MasterHostRoomCategory"; }
    protected override getService() { return "Ipdmaster/MasterHostRoomCategory"; }
    protected override getLookupKey() { return "Ipdmaster.RoomCategory"; }
}
