import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostLabRegistrationDialog } from "./TransHostLabRegistrationDialog";

export class TransHostLabRegistrationGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LABENTRY.TransHostLabRegistrationGrid");

    protected override getColumnsKey() { return "LABENTRY.TransHostLabRegistration"; }
    protected override getDialogType() { return TransHostLabRegistrationDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LABENTRY.TransHostLabRegistration"; }
    protected override getService() { return "LABENTRY/TransHostLabRegistration"; }
}
