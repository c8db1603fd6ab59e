import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostRoomChangeDetalDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostRoomChangeDetalDialog");

    protected override getFormKey() { return "IPD.TransHostRoomChangeDetal"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "OldTime"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostRoomChangeDetal"; }
    protected override getService() { return "IPD/TransHostRoomChangeDetal"; }
}
