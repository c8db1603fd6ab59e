import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterDoctorDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterDoctorDialog");

    protected override getFormKey() { return "LAB.MasterDoctor"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "DoctorName"; }
    protected override getLocalTextPrefix() { return "LAB.MasterDoctor"; }
    protected override getService() { return "LAB/MasterDoctor"; }
    protected override getLookupKey() { return "LAB.MasterDoctor"; }
}
