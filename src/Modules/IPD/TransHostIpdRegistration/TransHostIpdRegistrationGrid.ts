import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostIpdRegistrationDialog } from "./TransHostIpdRegistrationDialog";

export class TransHostIpdRegistrationGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.IPD.TransHostIpdRegistrationGrid");

    protected override getColumnsKey() { return "IPD.TransHostIpdRegistration"; }
    protected override getDialogType() { return TransHostIpdRegistrationDialog; }
    protected override getIdProperty() { return "DocId"; }
    protected override getLocalTextPrefix() { return "IPD.TransHostIpdRegistration"; }
    protected override getService() { return "IPD/TransHostIpdRegistration"; }
}
