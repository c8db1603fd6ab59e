import { LookupEditor } from "@serenity-is/corelib";
import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostRoomChangeDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostRoomChangeDialog");

    protected override getFormKey() { return "IPD.TransHostRoomChange"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "VType"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostRoomChange"; }
    protected override getService() { return "IPD/TransHostRoomChange"; }

    // the admission brings its patient (RegNo, read-only)
    protected override afterInit() {
        super.afterInit();
        this.editor<LookupEditor>("IpdDocId").changeSelect2(() =>
            this.editor("RegNo").value = (this.editor<LookupEditor>("IpdDocId").selectedItem as any)?.Uhidno);
    }

    // the admissions lookup lists only admissions without a room change: the change's own is added
    protected override beforeLoadEntity(entity: any) {
        super.beforeLoadEntity(entity);
        this.addOwnLookupItem(entity, "IpdDocId", "UhidnoOptPat");
    }
}
