import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class TransHostLabRegistrationDetailDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LABENTRY.TransHostLabRegistrationDetailDialog");

    protected override getFormKey() { return "LABENTRY.TransHostLabRegistrationDetail"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "TestName"; }
    protected override getLocalTextPrefix() { return "LABENTRY.TransHostLabRegistrationDetail"; }
    protected override getService() { return "LABENTRY/TransHostLabRegistrationDetail"; }
    protected override getLookupKey() { return "LABENTRY.TransHostLabRegistrationDetail"; }
}
