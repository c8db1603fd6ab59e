import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { OptPTypeDialog } from "./OptPTypeDialog";

export class OptPTypeGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptPTypeGrid");

    protected override getColumnsKey() { return "Common.OptPType"; }
    protected override getDialogType() { return OptPTypeDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptPType"; }
    protected override getService() { return "Common/OptPType"; }
}
