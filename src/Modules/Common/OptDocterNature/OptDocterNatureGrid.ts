import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { OptDocterNatureDialog } from "./OptDocterNatureDialog";

export class OptDocterNatureGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptDocterNatureGrid");

    protected override getColumnsKey() { return "Common.OptDocterNature"; }
    protected override getDialogType() { return OptDocterNatureDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptDocterNature"; }
    protected override getService() { return "Common/OptDocterNature"; }
}
