import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class PrescriptioncomplantE1Dialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Prescription.PrescriptioncomplantE1Dialog");

    protected override getFormKey() { return "Prescription.PrescriptioncomplantE1"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "Pcid"; }
    protected override getLocalTextPrefix() { return "Prescription.PrescriptioncomplantE1"; }
    protected override getService() { return "Prescription/PrescriptioncomplantE1"; }
}
