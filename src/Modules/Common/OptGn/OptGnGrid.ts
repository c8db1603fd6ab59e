import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { OptGnDialog } from "./OptGnDialog";

export class OptGnGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptGnGrid");

    protected override getColumnsKey() { return "Common.OptGn"; }
    protected override getDialogType() { return OptGnDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptGn"; }
    protected override getService() { return "Common/OptGn"; }
}
