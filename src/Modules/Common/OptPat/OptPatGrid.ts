import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { OptPatDialog } from "./OptPatDialog";

export class OptPatGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptPatGrid");

    protected override getColumnsKey() { return "Common.OptPat"; }
    protected override getDialogType() { return OptPatDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptPat"; }
    protected override getService() { return "Common/OptPat"; }
}
