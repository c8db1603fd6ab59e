import { EntityGridBase } from "../../../Scripts/EntityGridBase";
import { MasterDepartmentDialog } from "./MasterDepartmentDialog";

export class MasterDepartmentGrid extends EntityGridBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterDepartmentGrid");

    protected override getColumnsKey() { return "LAB.MasterDepartment"; }
    protected override getDialogType() { return MasterDepartmentDialog; }
    protected override getIdProperty() { return "Id"; }
    protected override getLocalTextPrefix() { return "LAB.MasterDepartment"; }
    protected override getService() { return "LAB/MasterDepartment"; }
}
