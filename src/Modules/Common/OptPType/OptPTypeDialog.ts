import { EntityDialogBase } from "../../../Scripts/EntityDialogBase";

export class OptPTypeDialog extends EntityDialogBase {
    static override [Symbol.typeInfo] = this.registerClass("TellaNex.Common.OptPTypeDialog");

    protected override getFormKey() { return "Common.OptPType"; }
    protected override getIdProperty() { return "FieldOPtion"; }
    protected override getNameProperty() { return "FieldOPtion"; }
    protected override getLocalTextPrefix() { return "Common.OptPType"; }
    protected override getService() { return "Common/OptPType"; }
    protected override getLookupKey() { return "Common.OptPTypeRow"; }
}
