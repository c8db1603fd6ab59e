import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostIpdRegistrationDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostIpdRegistrationDialog");

    protected override getFormKey() { return "IPD.TransHostIpdRegistration"; }
    protected override getIdProperty() { return "DocId"; }
    protected override getNameProperty() { return "VType"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostIpdRegistration"; }
    protected override getService() { return "IPD/TransHostIpdRegistration"; }
    protected override getLookupKey() { return "IPD.TransHostIpdRegistration"; }

    // a new admission is in hospital (IPDstatusKind.Admitted): the admissions lookups of bills and
    // room changes list only those (Discharge is hidden on the form, without a default)
    protected override getItemPatches() {
        return { Discharge: { defaultValue: 0 } };
    }

    // the rooms lookup lists only free rooms: the admission's own room is added
    protected override beforeLoadEntity(entity: any) {
        super.beforeLoadEntity(entity);
        this.addOwnLookupItem(entity, "RoomCode", "RoomCodeRoomNo");
    }
}
