import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class OptDepartmentNeacherDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptDepartmentNeacherDialog");

    protected override getFormKey() { return "Common.OptDepartmentNeacher"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptDepartmentNeacher"; }
    protected override getService() { return "Common/OptDepartmentNeacher"; }
    protected override getLookupKey() { return "Common.OptDepartmentNeacher"; }
}
