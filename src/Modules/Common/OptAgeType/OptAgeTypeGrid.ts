import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { OptAgeTypeDialog } from "./OptAgeTypeDialog";

export class OptAgeTypeGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptAgeTypeGrid");

    protected override getColumnsKey() { return "Common.OptAgeType"; }
    protected override getDialogType() { return OptAgeTypeDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptAgeType"; }
    protected override getService() { return "Common/OptAgeType"; }
}
