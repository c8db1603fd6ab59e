import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { AllFieldOPtionDialog } from "./AllFieldOPtionDialog";

export class AllFieldOPtionGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.AllFieldOPtionGrid");

    protected override getColumnsKey() { return "Common.AllFieldOPtion"; }
    protected override getDialogType() { return AllFieldOPtionDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.AllFieldOPtion"; }
    protected override getService() { return "Common/AllFieldOPtion"; }
}
