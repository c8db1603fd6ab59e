import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { TransHostPatientDialog } from "./TransHostPatientDialog";

export class TransHostPatientGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LABENTRY.TransHostPatientGrid");

    protected override getColumnsKey() { return "LABENTRY.TransHostPatient"; }
    protected override getDialogType() { return TransHostPatientDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LABENTRY.TransHostPatient"; }
    protected override getService() { return "LABENTRY/TransHostPatient"; }
}
