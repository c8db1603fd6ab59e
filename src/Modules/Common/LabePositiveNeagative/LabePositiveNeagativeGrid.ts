import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { LabePositiveNeagativeDialog } from "./LabePositiveNeagativeDialog";

export class LabePositiveNeagativeGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.LabePositiveNeagativeGrid");

    protected override getColumnsKey() { return "Common.LabePositiveNeagative"; }
    protected override getDialogType() { return LabePositiveNeagativeDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.LabePositiveNeagative"; }
    protected override getService() { return "Common/LabePositiveNeagative"; }
}
