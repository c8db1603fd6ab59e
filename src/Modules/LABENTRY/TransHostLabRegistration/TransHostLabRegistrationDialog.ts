import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostLabRegistrationDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LABENTRY.TransHostLabRegistrationDialog");

    protected override getFormKey() { return "LABENTRY.TransHostLabRegistration"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "PatientName"; }
    protected override getLocalTextPrefix() { return "LABENTRY.TransHostLabRegistration"; }
    protected override getService() { return "LABENTRY/TransHostLabRegistration"; }
    protected override getLookupKey() { return "LABENTRY.TransHostLabRegistration"; }
}
