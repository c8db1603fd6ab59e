import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class MasterDepartmentDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.LAB.MasterDepartmentDialog");

    protected override getFormKey() { return "LAB.MasterDepartment"; }
    protected override getIdProperty() { return "Id"; }
    protected override getNameProperty() { return "DepartmentName"; }
    protected override getLocalTextPrefix() { return "LAB.MasterDepartment"; }
    protected override getService() { return "LAB/MasterDepartment"; }
    protected override getLookupKey() { return "LAB.MasterDepartment"; }
}
