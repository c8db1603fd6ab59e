import { LookupEditor } from "@serenity-is/corelib";
import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterHostRoomDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Ipdmaster.MasterHostRoomDialog");

    protected override getFormKey() { return "Ipdmaster.MasterHostRoom"; }
    protected override getIdProperty() { return "RoomCode"; }
    protected override getNameProperty() { return "RoomNo"; }
    protected override getLocalTextPrefix() { return "Ipdmaster.MasterHostRoom"; }
    protected override getService() { return "Ipdmaster/MasterHostRoom"; }
    protected override getLookupKey() { return "IPD.MasterHostRoom"; }

    // a chosen category brings its room charges (read-only on the form)
    protected override afterInit() {
        super.afterInit();
        this.editor<LookupEditor>("RoomCategoryCode").changeSelect2(() =>
            this.editor("RoomCharges").value = this.editor<LookupEditor>("RoomCategoryCode").selectedItem?.RoomCharges);
    }
}
