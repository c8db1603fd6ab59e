import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { OptSexDialog } from "./OptSexDialog";

export class OptSexGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptSexGrid");

    protected override getColumnsKey() { return "Common.OptSex"; }
    protected override getDialogType() { return OptSexDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptSex"; }
    protected override getService() { return "Common/OptSex"; }
}
