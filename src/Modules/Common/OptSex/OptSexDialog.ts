import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class OptSexDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptSexDialog");

    protected override getFormKey() { return "Common.OptSex"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptSex"; }
    protected override getService() { return "Common/OptSex"; }
    protected override getLookupKey() { return "Common.OptSex"; }
}
