import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostPatientDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LABENTRY.TransHostPatientDialog");

    protected override getFormKey() { return "LABENTRY.TransHostPatient"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "PatientName1"; }
    protected override getLocalTextPrefix() { return "LABENTRY.TransHostPatient"; }
    protected override getService() { return "LABENTRY/TransHostPatient"; }
    protected override getLookupKey() { return "LABENTRY.TransHostPatient"; }
}
