import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { LabeOPtionDialog } from "./LabeOPtionDialog";

export class LabeOPtionGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.LabeOPtionGrid");

    protected override getColumnsKey() { return "Common.LabeOPtion"; }
    protected override getDialogType() { return LabeOPtionDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.LabeOPtion"; }
    protected override getService() { return "Common/LabeOPtion"; }
}
