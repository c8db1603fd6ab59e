import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { OptDepartmentNeacherDialog } from "./OptDepartmentNeacherDialog";

export class OptDepartmentNeacherGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptDepartmentNeacherGrid");

    protected override getColumnsKey() { return "Common.OptDepartmentNeacher"; }
    protected override getDialogType() { return OptDepartmentNeacherDialog; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptDepartmentNeacher"; }
    protected override getService() { return "Common/OptDepartmentNeacher"; }
}
