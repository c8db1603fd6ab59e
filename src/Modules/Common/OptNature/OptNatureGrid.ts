import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { OptNatureDialog } from "./OptNatureDialog";

export class OptNatureGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptNatureGrid");

    protected override getColumnsKey() { return "Common.OptNature"; }
    protected override getDialogType() { return OptNatureDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptNature"; }
    protected override getService() { return "Common/OptNature"; }
}
