import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { OptTypeDialog } from "./OptTypeDialog";

export class OptTypeGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptTypeGrid");

    protected override getColumnsKey() { return "Common.OptType"; }
    protected override getDialogType() { return OptTypeDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptType"; }
    protected override getService() { return "Common/OptType"; }
}
